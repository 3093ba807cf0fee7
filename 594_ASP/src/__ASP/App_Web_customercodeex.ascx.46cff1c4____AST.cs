/*
 * Provides a private static method that creates the customer code user control by calling its
 * constructor directly. The private constructor means the class itself is never instantiated.
 */
#pragma warning disable 1591

namespace __ASP
{
    /// <summary>
    ///FastObjectFactory_app_web_customercodeex_ascx_46cff1c4 
    ///</summary>
    internal class FastObjectFactory_app_web_customercodeex_ascx_46cff1c4
    {

        private FastObjectFactory_app_web_customercodeex_ascx_46cff1c4()
        {
        }

        /// <summary>
        ///Create_ASP_nusercontrols_nptemelset_rq_customercodeex_ascx 
        ///</summary>
        private static object Create_ASP_nusercontrols_nptemelset_rq_customercodeex_ascx()
        {
            return new ASP.nusercontrols_nptemelset_rq_customercodeex_ascx();
        }
    }
}

#pragma warning restore 1591
