/*
 * Defines a template control that reports a fixed name and description through overrides of its
 * TemplateUserControl base, and adds typed accessors for the current request's profile and
 * application object; warning 1591 about missing XML docs is suppressed for this span.
 */
#pragma warning disable 1591

namespace ASP {
    #line 1 "c:\users\developer\source\repos\dorlevel.web.ui.module3004\dorlevel.web.ui.module3004\npcommon\personalization\templates\template2.ascx"
    using Dorlevel.WEB.UI;
    
    #line default
    #line hidden
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.MobileControls;
    using System.Web.UI.WebControls;
    
    #line 16 "c:\users\developer\source\repos\dorlevel.web.ui.module3004\dorlevel.web.ui.module3004\npcommon\personalization\templates\template2.ascx"
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    
    #line default
    #line hidden
    public class NPCommon_Personalization_Templates_Template2 : Dorlevel.WEB.UI.TemplateUserControl {
        
        /// <summary>
        /// Casts Context.Profile to DefaultProfile on every read, so a profile of another type
        /// throws InvalidCastException here.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Same cast pattern for the application instance, which must be a global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Constant Turkish text stating the template has four areas in total.
        /// </summary>
        public override string GetDescription() {
            return "Toplam dört alandan oluşur.";
        }
        
        /// <summary>
        /// Constant display name, identical on every call.
        /// </summary>
        public override string GetName() {
            return "Paylaşım";
        }
    }
}

#pragma warning restore 1591
