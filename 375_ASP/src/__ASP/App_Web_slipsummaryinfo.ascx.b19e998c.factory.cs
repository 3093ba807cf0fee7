/*
 * Creates the summary control through a static method that calls its parameterless constructor, so
 * no per-call reflection lookup is needed.
 */
namespace __ASP {
    /// <summary>
    ///FastObjectFactory_app_web_slipsummaryinfo_ascx_b19e998c 的工厂类
    ///</summary>
    internal class FastObjectFactory_app_web_slipsummaryinfo_ascx_b19e998c {
        
        /// <summary>
        /// The private constructor keeps callers from creating the factory; only its static method
        /// is used.
        /// </summary>
        private FastObjectFactory_app_web_slipsummaryinfo_ascx_b19e998c() {
        }
        
        /// <summary>
        ///创建 ASP.nusercontrols_nptemelset_checkpromissorynotes_common_slipsummaryinfo_ascx 实例
        ///</summary>
        private static object Create_ASP_nusercontrols_nptemelset_checkpromissorynotes_common_slipsummaryinfo_ascx() {
            ASP.nusercontrols_nptemelset_checkpromissorynotes_common_slipsummaryinfo_ascx result = new ASP.nusercontrols_nptemelset_checkpromissorynotes_common_slipsummaryinfo_ascx();
            return result;
        }
    }
}
