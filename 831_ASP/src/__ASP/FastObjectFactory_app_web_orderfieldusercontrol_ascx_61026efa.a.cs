namespace __ASP {
    
    
    /// <summary>
    ///FastObjectFactory_app_web_orderfieldusercontrol_ascx_61026efa
    ///</summary>
    internal class FastObjectFactory_app_web_orderfieldusercontrol_ascx_61026efa {
        
        /// <summary>Compiled FastObjectFactory class.</summary>
        private FastObjectFactory_app_web_orderfieldusercontrol_ascx_61026efa() {
        }
        
        /// <summary>Create an instance of compiled class &apos;ASP.nusercontrols_orderby_orderfieldusercontrol_ascx&apos;.</summary>
        /// <returns>New instance of nusercontrols_orderby_orderfieldusercontrol_ascx class.</returns>
        private static object Create_ASP_nusercontrols_orderby_orderfieldusercontrol_ascx() {
            // Each call returns a new control, so rows never share one instance or its state.
            return new ASP.nusercontrols_orderby_orderfieldusercontrol_ascx();
        }
    }
}
