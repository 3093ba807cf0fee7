namespace ASP
{
    /// <summary>
    /// Compiled control for ~/Customization/Veltanex/B2B/PuntoItemSearchEx.ascx: the book search form, which the
    /// code-behind VeltanexItemSearchEx lays out itself in FrameworkInitialize.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customization_veltanex_b2b_puntoitemsearchex_ascx : global::VeltanexItemSearchEx
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customization_veltanex_b2b_puntoitemsearchex_ascx()
        {
            this.AppRelativeVirtualPath = "~/Customization/Veltanex/B2B/PuntoItemSearchEx.ascx";
        }
    }
}
