/// <summary>
/// MyCustomer_ReportCodes class.
/// </summary>
/// <remarks>
/// Fields of the controls that ReportCodes.ascx declares.
/// </remarks>
public partial class MyCustomer_ReportCodes {
    
    /// <summary>
    /// dgRepCodes control.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Common.DGroup dgRepCodes;
    
    /// <summary>
    /// tblRepCodes control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTable tblRepCodes;
}
