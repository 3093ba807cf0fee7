public partial class NPTemelSet_Accounting_Reports_JournalVoucher
{
    /// <summary>
    /// filterGeneral1 control.
    /// </summary>
    protected global::ASP.nusercontrols_nptemelset_accounting_reports_journalvouchergeneralfilter1_ascx filterGeneral1;

    /// <summary>
    /// filterGeneral2 control.
    /// </summary>
    protected global::ASP.nusercontrols_nptemelset_accounting_reports_journalvouchergeneralfilter2_ascx filterGeneral2;

    /// <summary>
    /// rclbNewPageWithNewVoucherNo control.
    /// </summary>
    protected Dorlevel.WEB.UI.RCLabel rclbNewPageWithNewVoucherNo;

    /// <summary>
    /// rcchbNewPageWithNewVoucherNo control.
    /// </summary>
    protected Dorlevel.WEB.UI.Editors.RCCheckBox rcchbNewPageWithNewVoucherNo;
}
