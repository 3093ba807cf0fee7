namespace ASP {
    /// <summary>
    /// The compiled class of ~/Global.asax: the site's application object, which every compiled page and
    /// control casts its ApplicationInstance to.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class global_asax : global::FirstNameSpace.RCGlobalASAX {
    }
}
