/*
 * Provides a class that cannot be instantiated from outside, holding a private static method that
 * returns a new survey participant registration control through its parameterless constructor,
 * typed as object.
 */
namespace __ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    internal class FastObjectFactory_app_web_crmsurveyparticipiantreg_ascx_d6d5113e {
        
        private FastObjectFactory_app_web_crmsurveyparticipiantreg_ascx_d6d5113e() {
        }
        
        private static object Create_ASP_nusercontrols_nptemelset_crm_survey_crmsurveyparticipiantreg_ascx() {
            return new ASP.nusercontrols_nptemelset_crm_survey_crmsurveyparticipiantreg_ascx();
        }
    }
}
