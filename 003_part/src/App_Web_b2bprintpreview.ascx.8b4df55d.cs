public partial class NUserControls_NPTemelSet_B2B_Order_B2BPrintPreview : global::Dorlevel.WEB.UI.RCBusinessUserControl {
    /// <summary>
    /// Casts the current request's profile to DefaultProfile, so a profile of another type throws
    /// InvalidCastException when read.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return (global::System.Web.Profile.DefaultProfile)(this.Context.Profile);
        }
    }

    protected global::ASP.global_asax ApplicationInstance {
        get {
            return (global::ASP.global_asax)(this.Context.ApplicationInstance);
        }
    }

    /// <summary>
    /// Loads ucConstInfo, then ucList, then ucTotal, one after another.
    /// </summary>
    public void LoadUIData() {
        this.ucConstInfo.LoadUIData();
        this.ucList.LoadUIData();
        this.ucTotal.LoadUIData();
    }
}
