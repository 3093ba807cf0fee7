/// <summary>
/// Base class for the left menu control. It declares the protected fields that the ASP-namespace
/// subclass fills while building its control tree, plus typed accessors for the request's profile
/// and application object.
/// </summary>
public class UserControls_leftPart : System.Web.UI.UserControl {
    /// <summary>
    /// These fields hold null until the subclass builders run. Each builder assigns its field
    /// before setting the skin, ID and text.
    /// </summary>
    protected System.Web.UI.WebControls.Image minimize;
    protected System.Web.UI.WebControls.Image close;
    protected System.Web.UI.WebControls.Image Image1;
    protected System.Web.UI.WebControls.LinkButton menu1;
    protected System.Web.UI.WebControls.Image Image2;
    protected System.Web.UI.WebControls.LinkButton LinkButton1;
    protected System.Web.UI.WebControls.Image Image3;
    protected System.Web.UI.WebControls.LinkButton LinkButton2;
    protected System.Web.UI.WebControls.Image Image4;
    protected System.Web.UI.WebControls.LinkButton LinkButton3;
    protected System.Web.UI.WebControls.Image Image5;
    protected System.Web.UI.WebControls.LinkButton LinkButton4;
    protected System.Web.UI.WebControls.Image Image6;
    protected System.Web.UI.WebControls.LinkButton LinkButton5;
    protected System.Web.UI.WebControls.Image Image7;
    protected System.Web.UI.WebControls.LinkButton LinkButton6;
    protected System.Web.UI.WebControls.Image Image8;
    protected System.Web.UI.WebControls.LinkButton LinkButton7;
    protected System.Web.UI.WebControls.Image Image9;
    protected System.Web.UI.WebControls.LinkButton LinkButton8;
    protected System.Web.UI.WebControls.Image Image10;
    protected System.Web.UI.WebControls.LinkButton LinkButton9;
    protected System.Web.UI.WebControls.Image Image11;
    protected System.Web.UI.WebControls.LinkButton LinkButton10;

    /// <summary>
    /// Uses an explicit cast, so it throws InvalidCastException if the context's profile is not a
    /// DefaultProfile.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    /// <summary>
    /// Follows the same casting rule: the running application instance must be an ASP.global_asax,
    /// or the getter throws.
    /// </summary>
    protected ASP.global_asax ApplicationInstance {
        get {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    protected void Page_Load(object sender, System.EventArgs e) {
    }
}
