namespace __ASP
{
    /// <summary>
    /// FastObjectFactory class to allow strongly typed instantiation of the page
    /// </summary>
    internal class FastObjectFactory_app_web_reportviewer_aspx_8a843ef2
    {
        /// <summary>
        /// The constructor is private because the class only holds the static factory method.
        /// </summary>
        private FastObjectFactory_app_web_reportviewer_aspx_8a843ef2()
        {
        }
		
        /// <summary>
        /// Method to allow strongly typed instantiation of the page
        /// </summary>
        private static object Create_ASP_npcommon_reportmodule_reportviewer_aspx()
        {
            // Returns a new page instance on each call.
            return new ASP.npcommon_reportmodule_reportviewer_aspx();
        }
    }
}
