public partial class NUserControls_NPTemelSet_B2B_Order_B2BAfterSave : Dorlevel.WEB.UI.RCBusinessUserControl {
    
    /// <summary>
    /// Profile property.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// ApplicationInstance property.
    /// </summary>
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }

	/// <summary>
	/// Holds the text that Page_Load writes into rclDesc; setting it after Page_Load has run leaves
	/// the text already shown unchanged.
	/// </summary>
	public string Description {
		get {
			return fDescription;
		}

		set {
			fDescription = value;
		}
	}
    
    /// <summary>
    /// Copies Description into the rclDesc hyperlink's Text, so Description must be set before the
    /// load event fires.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e) {
		((System.Web.UI.WebControls.HyperLink)(rclDesc)).Text = fDescription;
	}
}
