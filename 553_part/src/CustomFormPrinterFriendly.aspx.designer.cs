public partial class CustomFormPrinterFriendly {
    
    /// <summary>
    /// l control of CustomFormPrinterFriendly.aspx: the literal that shows the posted form.
    /// </summary>
    protected global::System.Web.UI.WebControls.Literal l;
    
    protected global::System.Web.UI.HtmlControls.HtmlForm formH;
}
