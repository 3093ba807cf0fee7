namespace __ASP {
    /// <summary>
    ///FastObjectFactory_app_web_chartsofproductsalesgraphic_ascx_b7caa78 class.
    ///This class is used to create an instance of the specified class fast - without using reflection.
    ///</summary>
    internal class FastObjectFactory_app_web_chartsofproductsalesgraphic_ascx_b7caa78 {
        
        /// <summary>
        /// Private, so the type is used only through its static method.
        /// </summary>
        private FastObjectFactory_app_web_chartsofproductsalesgraphic_ascx_b7caa78() {
        }
        
        /// <summary>
        /// Creates an instance of the ASP.nusercontrols_nptemelset_b2b_reports_chartsofproductsalesgraphic_ascx class.
        /// </summary>
        private static object Create_ASP_nusercontrols_nptemelset_b2b_reports_chartsofproductsalesgraphic_ascx() {
            // Each call returns a new control, and nothing is cached.
            return new ASP.nusercontrols_nptemelset_b2b_reports_chartsofproductsalesgraphic_ascx();
        }
    }
}
