public partial class NPTemelSet_CRM_Reports_CRMCustRepresentComplaintList : global::Dorlevel.WEB.WebForms.Core.CRM.Common.CRMReportWPage<global::Dorlevel.UIService.Core.CRM.CRMCustRepresentComplaintListUI, global::Dorlevel.POPS.Core.CRM.CRMCustRepresentComplaintListPOPS, global::Dorlevel.DAL.Core.CRM.IFDOfCRMCustRepresentComplaintList, global::Dorlevel.Core.UI.NECOPOPS>, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Returns the request context's profile through a direct cast, so a profile of any other
        /// type throws instead of yielding null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Exposes the running application object as the site's global application class, using the
        /// same direct cast.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Runs the base registration first, then binds the Text of the status list's first three
        /// items to language resources.
        /// </summary>
        protected override void DoAddManualLanguageResource() {
            base.DoAddManualLanguageResource();
            global::Dorlevel.WEB.UI.LanguageBagExtender languageBag = Dorlevel.WEB.UI.LanguageBagExtender.PrepareNewBag(this);
            // Items are addressed by position, so the list needs at least three items, and
            // reordering them would attach the wrong text.
            languageBag.AddObjectPropRes(this.cbStatusLB.Items[0], new Dorlevel.Core.LanguageResource(42, 602), "Text");
            languageBag.AddObjectPropRes(this.cbStatusLB.Items[1], new Dorlevel.Core.LanguageResource(42, 184), "Text");
            languageBag.AddObjectPropRes(this.cbStatusLB.Items[2], new Dorlevel.Core.LanguageResource(42, 185), "Text");
        }
    }
