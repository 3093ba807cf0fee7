/*
 * A partial web page class, tied to a generic CRM report base page, that holds one combo box and
 * binds language resources to its first three items' Text. Profile and ApplicationInstance return
 * the current context's profile and application cast to specific types. The page implements both
 * read-only and required session state interfaces.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// NPTemelSet_CRM_Reports_CRMSurveyList class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class NPTemelSet_CRM_Reports_CRMSurveyList : Dorlevel.WEB.WebForms.Core.CRM.Common.CRMReportWPage<Dorlevel.UIService.Core.CRM.CRMSurveyListUI, Dorlevel.POPS.Core.CRM.CRMSurveyListPOPS, Dorlevel.DAL.Core.CRM.IFDOfCRMSurveyList, Dorlevel.Core.UI.NECOPOPS>, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// DoAddManualLanguageResource reads Items[0] to Items[2], so this list must hold at least
        /// three items by then.
        /// </summary>
        protected global::Dorlevel.WEB.UI.Editors.RCComboBox cbSurveyStatusLB;
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws InvalidCastException if the context profile is of another type.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// This method was emmited by compiler, DoAddManualLanguageResource is used for adding manual resources that don't coming from destors.
        /// </summary>
        /// <remarks>
        /// Generated method.
        /// </remarks>
        protected override void DoAddManualLanguageResource() {
            // The base registrations run before this page adds its own.
            base.DoAddManualLanguageResource();
            global::Dorlevel.WEB.UI.LanguageBagExtender langBah = Dorlevel.WEB.UI.LanguageBagExtender.PrepareNewBag(this);
            // Each call binds a two-number language resource to the named property ("Text") of one
            // list item.
            langBah.AddObjectPropRes(this.cbSurveyStatusLB.Items[0], new global::Dorlevel.Core.LanguageResource(42, 1138), "Text");
            langBah.AddObjectPropRes(this.cbSurveyStatusLB.Items[1], new global::Dorlevel.Core.LanguageResource(42, 10), "Text");
            langBah.AddObjectPropRes(this.cbSurveyStatusLB.Items[2], new global::Dorlevel.Core.LanguageResource(42, 1137), "Text");
        }
    }
}

#pragma warning restore 1591
