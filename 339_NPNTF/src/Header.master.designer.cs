// Controls of Header.master with runat="server" that the code-behind uses (the designer part of the class).
public partial class NMasterPages_Header
{
    protected global::NUserControls_ImageHeader ImageHeader1;
    protected global::NPNTF.MiniNotifier Notifier;
}
