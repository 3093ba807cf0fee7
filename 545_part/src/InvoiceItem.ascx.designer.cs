public partial class InvoiceItem {
    
    /// <summary>
    /// actBand control of InvoiceItem.ascx (the band whose OnGetActions this control fills).
    /// </summary>
    protected global::Dorlevel.WEB.UI.ActionsBand actBand;
}
