using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

/// <summary>
/// Pages fill each region through a Content control whose ContentPlaceHolderID matches a
/// placeholder field name.
/// </summary>
public class NPTemelSet_Stok_Common_InventoryFilter : System.Web.UI.MasterPage {
    /// <summary>
    /// cphCustom2_1 Content Bölgesi.
    /// </summary>
    /// <remarks>
    /// Otomatik alan oluşturuldu.
    /// </remarks>
    protected global::System.Web.UI.WebControls.ContentPlaceHolder cphCustom2_1;
    /// <summary>
    /// cphCustom2_2 Content Bölgesi.
    /// </summary>
    /// <remarks>
    /// Otomatik alan oluşturuldu.
    /// </remarks>
    protected global::System.Web.UI.WebControls.ContentPlaceHolder cphCustom2_2;
    /// <summary>
    /// cphCustom2_3 Content Bölgesi.
    /// </summary>
    /// <remarks>
    /// Otomatik alan oluşturuldu.
    /// </remarks>
    protected global::System.Web.UI.WebControls.ContentPlaceHolder cphCustom2_3;
    /// <summary>
    /// cphCustom2_4 Content Bölgesi.
    /// </summary>
    /// <remarks>
    /// Otomatik alan oluşturuldu.
    /// </remarks>
    protected global::System.Web.UI.WebControls.ContentPlaceHolder cphCustom2_4;

    /// <summary>
    /// Geçerli ASP.NET uygulamasına ilişkin özel alanlara ve yöntemlere erişim sağlar.
    /// </summary>
    /// <remarks>
    /// Otomatik alan oluşturuldu.
    /// </remarks>
    protected new ASP.global_asax ApplicationInstance {
        get {
            // The explicit cast throws InvalidCastException if the running application object is
            // not ASP.global_asax. Because of `new`, only callers typed as this class get the
            // typed result.
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

    /// <summary>
    /// <see cref="T:System.Web.Profile.DefaultProfile"/> öğesini döndürür.
    /// </summary>
    /// <remarks>
    /// Otomatik alan oluşturuldu.
    /// </remarks>
    protected new System.Web.Profile.DefaultProfile Profile {
        get {
            // A null Context.Profile casts to null, but a profile of any other type throws
            // InvalidCastException.
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
}
