// Controls of InvoiceDocumentNumberChange.ascx that the code-behind reads (no markup in the repo; the same controls as InvoiceCopy.ascx).
public partial class InvoiceDocumentNumberChange
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBagExt;
    protected global::Dorlevel.WEB.UI.Common.DGroup d;
    protected global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit txtDocNumber;
    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit txtCustCode;
    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc txtCustName;
    protected global::Dorlevel.WEB.UI.Editors.RCCheckBox chkNotChangeDelCurrAcc;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton btnOk;
    protected global::Dorlevel.WEB.UI.Common.RCImgButton btnCancel;
}
