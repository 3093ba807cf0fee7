/*
 * Holds a static factory method that returns a new instance of the risk-info control under ASP;
 * the private constructor keeps the factory class from being instantiated elsewhere.
 */
namespace __ASP {
    
    
    /// <summary>
    ///FastObjectFactory_app_web_b2briskinfo_ascx_7f564261 でオブジェクトの高速インスタンス化を実現
    ///しています。
    ///</summary>
    internal class FastObjectFactory_app_web_b2briskinfo_ascx_7f564261 {
        
        private FastObjectFactory_app_web_b2briskinfo_ascx_7f564261() {
        }
        
        /// <summary>
        ///Create_ASP_customization_dorlevel_b2b_b2briskinfo_ascx メソッドは指定された型の新しいインスタンスを作成します
        ///。
        ///</summary>
        private static object Create_ASP_customization_dorlevel_b2b_b2briskinfo_ascx() {
            return new ASP.customization_dorlevel_b2b_b2briskinfo_ascx();
        }
    }
}
