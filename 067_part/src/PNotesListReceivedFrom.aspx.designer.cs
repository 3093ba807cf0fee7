/// <summary>
/// The controls of PNotesListReceivedFrom.aspx that its code-behind uses, set by the compiled page class when it
/// builds the cphCustom1 content.
/// </summary>
public partial class NPTemelSet_CPN_CustomerPNote_Reports_PNotesListReceivedFrom
{
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LangBag;

    protected global::Dorlevel.WEB.UI.RCLabel rclbCPNGeneralCode;

    protected global::Dorlevel.WEB.UI.Editors.RCTextEdit rcteCPNGeneralCode;

    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc rcluCPNGeneralCode;

    protected global::ASP.nusercontrols_nptemelset_checkpromissorynotes_reports_common_cpnfilter_ascx ucFilter;
}
