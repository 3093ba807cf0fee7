/*
 * ASP.NET code-behind page that supplies content for two PageFlowViewer controls. Each
 * OnCollectData handler appends PFVData entries to the list it receives. The first handler builds
 * a two-level list and the second a flat one. The remaining members expose the current Context's
 * profile and application instance as typed objects, and name the page's package type.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;

using Dorlevel.Core;
using Dorlevel.WEB.UI.Common;

using System.Collections.Generic;

[BWFCommonModule]
[BWFCommonProgram]
public class __test__PageViewer : RCBusinessPage
{
    protected Dorlevel.WEB.UI.Common.PageFlowViewer PageFlowViewer1;
    protected Dorlevel.WEB.UI.Common.DGroup DGroup1;
    
    protected Dorlevel.WEB.UI.Common.PageFlowViewer PageFlowViewer2;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// The new keyword hides the inherited Profile member. The cast throws InvalidCastException if
    /// Context.Profile is not a DefaultProfile.
    /// </summary>
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected global::ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    /// <summary>
    /// The override reports TEMELSET as this page's package type to the RCBusinessPage base.
    /// </summary>
    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.TEMELSET; 
    }

    
    /// <summary>
    /// The handler only appends to the list, so any entries already present are kept.
    /// </summary>
    protected void PageFlowViewer1_OnCollectData(List<PFVData> htvDataList)
    {
        htvDataList.Add(new PFVData(new LanguageResource(3741),true));
        htvDataList.Add(new PFVData("üretim bilgilerini giriniz"));
        htvDataList.Add(new PFVData("planlama bilgilerini giriniz"));
        htvDataList.Add(new PFVData("Nakliye bilgilerini giriniz"));
        htvDataList.Add(new PFVData("fiyat politikası",true));
        // The entry v gets three children below, making it the only nested entry. Resource 3741 is
        // used both at top level and as one of v's children.
        var v= new PFVData("Ölçü birim politikası", true);
        htvDataList.Add(v);
        v.Childs.Add(new PFVData("Birim 1,2,3 tanımlamaları"));
        v.Childs.Add(new PFVData("Çoklu ölçü birimi"));
        v.Childs.Add(new PFVData(new LanguageResource(3741)));
        htvDataList.Add(new PFVData("Döviz bilgileri"));
    }

    /// <summary>
    /// All four entries use the single-argument constructor and have no children, so this list is
    /// flat.
    /// </summary>
    protected void PageFlowViewer2_OnCollectData(List<PFVData> htvDataList)
    {
        htvDataList.Add(new PFVData("Kod girişi" ));
        htvDataList.Add(new PFVData("isim, adres, telefon" ));
        htvDataList.Add(new PFVData("firma bilgileri" ));
        htvDataList.Add(new PFVData("döviz bilgileri" ));
    
    }
}
