#pragma warning disable 1591

using System.Web;
using System.Web.Caching;
using System.Web.DynamicData;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Infragistics.WebUI.WebDataInput;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Common;


public partial class NMasterPages_Login : System.Web.UI.MasterPage {
    
    protected global::System.Web.UI.WebControls.ContentPlaceHolder head;
    
    protected Dorlevel.WEB.UI.RCLabel rclLanguage;
    
    /// <summary>
    /// rcCmbLanguage_SelectedIndexChanged in the other partial relays this combo's change as
    /// LangCombo.
    /// </summary>
    protected Dorlevel.WEB.UI.Editors.RCComboBox rcCmbLanguage;
    
    protected Dorlevel.WEB.UI.RCLabel rclCompany;
    
    /// <summary>
    /// rcCmbCompany_SelectedIndexChanged relays this combo's change as CompanyCombo.
    /// </summary>
    protected Dorlevel.WEB.UI.Editors.RCComboBox rcCmbCompany;
    
    protected global::System.Web.UI.WebControls.ContentPlaceHolder cphCustom1;
    
    protected Dorlevel.WEB.UI.RCLabel rclUserName;
    
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcTxtUserName;
    
    protected Dorlevel.WEB.UI.RCLabel rclPassword;
    
    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcTxtPassword;
    
    protected Dorlevel.WEB.UI.Editors.RCCheckBox rcChbCookie;

    protected global::System.Web.UI.WebControls.RequiredFieldValidator UserNameRequired;

    /// <summary>
    /// rcDelBtn_Click relays this button's click as DelButton.
    /// </summary>
    protected Dorlevel.WEB.UI.Common.RCImgButton rcDelBtn;

    /// <summary>
    /// rcOkBtn_Click relays this button's click as OkButton.
    /// </summary>
    protected Dorlevel.WEB.UI.Common.RCImgButton rcOkBtn;
    
    /// <summary>
    /// ChangePassword hides this panel and shows PnlChangePass.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel Pnllogin;
    
    /// <summary>
    /// Its OnPasswordChanged event is exposed as OnPasswordChange in the other partial.
    /// </summary>
    protected global::ASP.nusercontrols_nptemelset_changepassword_ascx ChgPass;
    
    protected global::System.Web.UI.WebControls.Panel PnlChangePass;
    
    protected global::System.Web.UI.UpdatePanel RcPnlTop;
    
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    
    /// <summary>
    /// The direct cast throws InvalidCastException if Context.Profile holds another profile type.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// The direct cast throws InvalidCastException if the running application object is not
    /// ASP.global_asax.
    /// </summary>
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
}

#pragma warning restore 1591
