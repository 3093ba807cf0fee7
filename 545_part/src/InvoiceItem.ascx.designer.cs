public partial class InvoiceItem {
    
    /// <summary>
    /// actBand control of InvoiceItem.ascx (the band whose OnGetActions this control fills).
    /// </summary>
    protected global::Dorlevel.WEB.UI.ActionsBand actBand;
    protected global::System.Web.UI.WebControls.HiddenField hdnDocNo;
    protected global::System.Web.UI.WebControls.HiddenField hdnCustCode;
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExtender;
    protected global::Dorlevel.WEB.UI.Common.DGroup DGIL;
}
