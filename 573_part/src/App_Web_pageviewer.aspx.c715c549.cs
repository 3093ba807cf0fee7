/// <summary>
/// Builds a page that reports the Finance package type and fills the data lists of two page-flow
/// viewers with step entries. Some entries are plain text and some come from a numbered language
/// resource. Each OnCollectData handler appends to the list it is given and does not clear it, so
/// any entries already in the list stay ahead of these. The session-state interfaces mark the page
/// as reading session data without writing it.
/// </summary>
public class __test__PageViewer : global::Dorlevel.WEB.UI.RCBusinessPage, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.SessionState.IRequiresSessionState {
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            // A direct cast, so it throws InvalidCastException if the context profile is not a
            // DefaultProfile.
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    protected override global::Dorlevel.Packages.PackageType GetPackageType() {
        return global::Dorlevel.Packages.PackageType.Finance;
    }
    
    protected void PageFlowViewer1_OnCollectData(global::System.Collections.Generic.List<global::Dorlevel.WEB.UI.Common.PFVData> htvDataList) {
        // Some entries pass true as a second argument and others do not; what that flag does is
        // decided inside PFVData.
        htvDataList.Add(new global::Dorlevel.WEB.UI.Common.PFVData(new global::Dorlevel.Core.LanguageResource(3741), true));
        htvDataList.Add(new global::Dorlevel.WEB.UI.Common.PFVData("üretim bilgilerini giriniz"));
        htvDataList.Add(new global::Dorlevel.WEB.UI.Common.PFVData("planlama bilgilerini giriniz"));
        htvDataList.Add(new global::Dorlevel.WEB.UI.Common.PFVData("Nakliye bilgilerini giriniz"));
        htvDataList.Add(new global::Dorlevel.WEB.UI.Common.PFVData("fiyat politikası", true));
        // Kept in a local so child entries can be attached to it after it has been added to the
        // list.
        global::Dorlevel.WEB.UI.Common.PFVData pFVData = new global::Dorlevel.WEB.UI.Common.PFVData("Ölçü birim politikası", true);
        htvDataList.Add(pFVData);
        pFVData.Childs.Add((new global::Dorlevel.WEB.UI.Common.PFVData("Birim 1,2,3 tanımlamaları")));
        pFVData.Childs.Add((new global::Dorlevel.WEB.UI.Common.PFVData("Çoklu ölçü birimi")));
        // This child uses the same language resource as the first top-level entry.
        pFVData.Childs.Add((new global::Dorlevel.WEB.UI.Common.PFVData(new global::Dorlevel.Core.LanguageResource(3741))));
        htvDataList.Add(new global::Dorlevel.WEB.UI.Common.PFVData("Döviz bilgileri"));
    }
    
    /// <summary>
    /// Adds four flat entries in order, with no children and no flag.
    /// </summary>
    protected void PageFlowViewer2_OnCollectData(global::System.Collections.Generic.List<global::Dorlevel.WEB.UI.Common.PFVData> htvDataList) {
        htvDataList.Add(new global::Dorlevel.WEB.UI.Common.PFVData("Kod girişi"));
        htvDataList.Add(new global::Dorlevel.WEB.UI.Common.PFVData("isim, adres, telefon"));
        htvDataList.Add(new global::Dorlevel.WEB.UI.Common.PFVData("firma bilgileri"));
        htvDataList.Add(new global::Dorlevel.WEB.UI.Common.PFVData("döviz bilgileri"));
    }
}
