/*
 * Holds one static factory method that returns a new instance of the user-control class; the
 * private constructor keeps the holder from being instantiated.
 */
namespace __ASP {
    /// <summary>
    /// FastObjectFactory_app_web_rcprofileraddnewtrace_ascx_81236a14 
    ///</summary>
    internal class FastObjectFactory_app_web_rcprofileraddnewtrace_ascx_81236a14 {
        
        private FastObjectFactory_app_web_rcprofileraddnewtrace_ascx_81236a14() {
        }
        
        private static object Create_ASP_nusercontrols_npcommon_rcp_rcprofileraddnewtrace_ascx() {
            return new ASP.nusercontrols_npcommon_rcp_rcprofileraddnewtrace_ascx();
        }
    }
}
