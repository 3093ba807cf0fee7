namespace ASP
{
    /// <summary>
    /// Compiled control for ~/NUserControls/LookupSelection/MultipleSelectionGrid.ascx (no markup ships): the
    /// code-behind (WebUserControl) builds its whole control tree in its own FrameworkInitialize, so this class
    /// only gives the control its path.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_lookupselection_multipleselectiongrid_ascx : global::WebUserControl
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_lookupselection_multipleselectiongrid_ascx()
        {
            this.AppRelativeVirtualPath = "~/NUserControls/LookupSelection/MultipleSelectionGrid.ascx";
        }
    }
}
