/*
 * A web page on a business page base that asks ASP.NET for read-only session state, gives typed
 * access to the request's profile and application object, and reports TEMELSET as its package
 * type.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;
using System.Web.SessionState;
using System.Web.Profile;
using System.Web.Caching;

namespace __test__ {
    /// <summary>
    ///__test__Cari1 class.
    ///</summary>
    public class __test__Cari1 : global::Dorlevel.WEB.UI.RCBusinessPage, global::System.Web.SessionState.IReadOnlySessionState, global::System.Web.SessionState.IRequiresSessionState {
        /// <summary>
        /// The cast throws InvalidCastException if the configured profile is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Same cast pattern for the current application instance.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        protected override global::Dorlevel.Packages.PackageType GetPackageType() {
            return Dorlevel.Packages.PackageType.TEMELSET;
        }
        
        /// <summary>
        /// Load does nothing here.
        /// </summary>
        protected void Page_Load(object sender, global::System.EventArgs e) {
        }
    }
}
