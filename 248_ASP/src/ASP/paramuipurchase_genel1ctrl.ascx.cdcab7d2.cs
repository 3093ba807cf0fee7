/*
 * A user control whose behaviour comes from its generic base, typed by a UI class, a POPs params
 * class and a data class. It adds typed access to the request's profile and application object,
 * and its load and bind overrides only pass through to the base.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    public class ParamUIPurchase_Genel1Ctrl : global::Dorlevel.WEB.UI.Params.Common.ParamBaseUserControl<global::Dorlevel.WEB.UI.Params.Core.Invoice.ParamUIPurchase_Genel1, global::Dorlevel.POPS.Params.ParamPOPsPurchase, global::Dorlevel.DAL.Core.Invoice.AFATUPRM> {
        
        /// <summary>
        /// "Profile"
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // The explicit cast throws InvalidCastException if the context profile is not a
                // DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// "ApplicationInstance"
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// "DoFormLoad"
        /// </summary>
        protected override void DoFormLoad(object sender, global::System.EventArgs e) {
            // This call keeps the base load logic running; removing it would skip that logic.
            base.DoFormLoad(sender, e);
        }
        
        /// <summary>
        /// "DoDataBind"
        /// </summary>
        protected override void DoDataBind() {
            base.DoDataBind();
        }
        
        public ParamUIPurchase_Genel1Ctrl() {
        }
    }
}
#pragma warning restore 1591
