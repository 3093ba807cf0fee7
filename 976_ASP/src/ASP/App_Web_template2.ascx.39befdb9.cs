using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Profile;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ASP {
    using Dorlevel.WEB.UI;
    using System.Web.UI.WebControls;
    using RST;
    using System.Web.Security;
    using System.Web;
    using System.Resources;
    using System.Web.UI.HtmlControls;
    using System.Web.UI;
    using System.Web.SessionState;
    using Netis.DB;
    using System.Web.Configuration;
    using System.Web.Profile;
    
    
    /// <summary>
    /// NPCommon_Personalization_Templates_Template2 class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class NPCommon_Personalization_Templates_Template2 : global::Dorlevel.WEB.UI.TemplateUserControl {
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // The direct cast throws InvalidCastException if the request's profile is not a
                // DefaultProfile, so this property works only where the configured profile type
                // matches.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // The cast throws InvalidCastException if the running application instance is not
                // ASP.global_asax.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Returns a description for the control. When implemented in a derived class, returns a description of the control to be used when inserting the server control from Visual Studio view in the Design view.
        /// </summary>
        /// <returns>
        /// The control description.
        /// </returns>
        public override string GetDescription() {
            return "2 columns 2 rows template";
            
        }
        
        /// <summary>
        /// Returns the name of the template.
        /// </summary>
        /// <returns>
        /// The template name.
        /// </returns>
        public override string GetName() {
            // The short name "square" matches the layout described by GetDescription: two columns
            // by two rows gives a 2 x 2 grid of four cells.
            return "square";
            
        }
    }
}
