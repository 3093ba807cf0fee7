/*
 * Builds a welcome block inside a panel: a heading, a horizontal rule and a label, with the
 * heading and label text bound to two language resources. The constructor creates the resources,
 * Page_Load creates and adds the controls, and DoAddManualLanguageResource links each control
 * property to its resource.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// NPCommon_PageDesigner_Welcome class
    /// </summary>
    public partial class NPCommon_PageDesigner_Welcome : global::Dorlevel.WEB.UI.RCUIBusinessUserControl<global::Dorlevel.UIService.Core.PageDesigner.PersonalizedPageUI, global::Dorlevel.POPS.Core.PageDesigner.PersonalizedPagePOPS> {
        /// <summary>
        /// Hides the base Profile with a typed view; the cast throws if the context profile is
        /// another type.
        /// </summary>
        protected new System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected new global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// The base registrations run first; both bindings use the fields Page_Load assigns.
        /// </summary>
        protected override void DoAddManualLanguageResource(object sender, global::System.EventArgs e) {
            base.DoAddManualLanguageResource(sender, e);
            LangBagWelcome.AddControlPropRes(this.welcomeTitleControl, this.lrWelcomeTitle, "InnerText");
            LangBagWelcome.AddControlPropRes(this.welcomeTextControl, this.lrWelcomeDescription, "Text");
        }

        /// <summary>
        /// Page_Load
        /// </summary>
        protected void Page_Load(object sender, global::System.EventArgs e) {
            // New controls are made on every load and added in order, so the panel renders
            // heading, rule, then label.
            this.welcomeTitleControl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("h3");
            this.welcomeTextControl = new global::System.Web.UI.WebControls.Label();
            this.welcomeTextControl.SkinID = "FWNormal";
            this.panel.Controls.Add(welcomeTitleControl);
            this.panel.Controls.Add(new global::System.Web.UI.HtmlControls.HtmlGenericControl("hr"));
            this.panel.Controls.Add(welcomeTextControl);
        }

        public NPCommon_PageDesigner_Welcome() {
            // Fixed resource ids give the title and the description text.
            this.lrWelcomeTitle = new global::Dorlevel.Core.LanguageResource(4036);
            this.lrWelcomeDescription = new global::Dorlevel.Core.LanguageResource(4035);
        }
    }
}
