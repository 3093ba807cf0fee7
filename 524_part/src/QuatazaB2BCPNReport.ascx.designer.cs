public partial class QuatazaB2BCPNReport {
    
    /// <summary>
    /// upItems control of QuatazaB2BCPNReport.ascx (UpdateMode Conditional).
    /// </summary>
    protected global::System.Web.UI.UpdatePanel upItems;
    
    /// <summary>
    /// dlItems control of QuatazaB2BCPNReport.ascx: the grid of cheques and notes.
    /// </summary>
    protected global::System.Web.UI.WebControls.DataGrid dlItems;
}
