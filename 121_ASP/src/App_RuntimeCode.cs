/// <summary>
/// A login-page user control that shows an optional advert image at the bottom. The ASP subclass
/// builds its one child image in FrameworkInitialize and stores it in imgLoginBottomAdvert, so the
/// field is set before DoFormLoad reads it. On form load, a PictureUrl that RCCoreLib.Assigned
/// accepts replaces the image URL, and the image is hidden when RCCoreLib.NotAssigned reports its
/// final URL as unset. A private static factory method returns new instances as object.
/// </summary>
[Dorlevel.WEB.UI.BWFCommonModuleAttribute()]
[Dorlevel.WEB.UI.BWFCommonProgramAttribute()]
public class NUserControls_NPTemelSet_B2B_Login_B2BLoginBottom : Dorlevel.WEB.UI.RCBusinessUserControl {
    
    protected System.Web.UI.WebControls.Image imgLoginBottomAdvert;
    
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            // The cast throws InvalidCastException if the context holds a profile of another type.
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    public string PictureUrl {
        get {
            return fPictureUrl;
        }
        set {
            fPictureUrl = value;
        }
    }
    
    /// <summary>
    /// The base load runs first. PictureUrl overrides the image URL only when assigned, so a URL
    /// the image already has is kept otherwise; the visibility test then checks whichever URL won.
    /// </summary>
    protected override void DoFormLoad(object sender, System.EventArgs e) {
        base.DoFormLoad(sender, e);
        if ((Dorlevel.Core.RCCoreLib.Assigned(PictureUrl) == true)) {
            imgLoginBottomAdvert.ImageUrl = PictureUrl;
        }
        if ((Dorlevel.Core.RCCoreLib.NotAssigned(imgLoginBottomAdvert.ImageUrl) == true)) {
            imgLoginBottomAdvert.Visible = false;
        }
    }
    /// <summary>
    /// Starts empty rather than null, so PictureUrl returns null only if a caller sets it to null.
    /// </summary>
    private string fPictureUrl = string.Empty;
}
namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_b2b_login_b2bloginbottom_ascx : global::NUserControls_NPTemelSet_B2B_Login_B2BLoginBottom {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_b2b_login_b2bloginbottom_ascx() {
            base.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/B2B/Login/B2BLoginBottom.ascx";
            // The flag is set on the first construction only, and nothing shown here reads it.
            if ((ASP.nusercontrols_nptemelset_b2b_login_b2bloginbottom_ascx.@__initialized == false)) {
                ASP.nusercontrols_nptemelset_b2b_login_b2bloginbottom_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControlimgLoginBottomAdvert() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.imgLoginBottomAdvert = @__ctrl;
            // Applies any stylesheet-theme skin from the page before the ID is assigned.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgLoginBottomAdvert";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.nusercontrols_nptemelset_b2b_login_b2bloginbottom_ascx @__ctrl) {
            System.Web.UI.WebControls.Image @__ctrl1;
            @__ctrl1 = this.@__BuildControlimgLoginBottomAdvert();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Adds the image as this control's only child.
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The tree is built after the base initialisation, so the image exists before any load
            // handler runs.
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    
    
    internal class FastObjectFactory_app_web_b2bloginbottom_ascx_2dcd6c86 {
        
        private FastObjectFactory_app_web_b2bloginbottom_ascx_2dcd6c86() {
        }
        
        private static object Create_ASP_nusercontrols_nptemelset_b2b_login_b2bloginbottom_ascx() {
            ASP.nusercontrols_nptemelset_b2b_login_b2bloginbottom_ascx result;
            result = new ASP.nusercontrols_nptemelset_b2b_login_b2bloginbottom_ascx();
            return result;
        }
    }
}
