// Controls that CrmMarketingActivityNotesRecords.ascx declares with runat="server" and the code-behind lacks (the designer part of the control class).
public partial class NUserControls_NPTemelSet_CRM_CrmMarketingActivityNotesRecords
{
    protected global::Dorlevel.WEB.UI.RCLabel RCActivityCodeLbl;
    protected global::Dorlevel.WEB.UI.RCLabel RCMarketingActivityNoteCodeLbl;
    protected global::Dorlevel.WEB.UI.RCLabel RCActivityOwnerUserCodeLbl;
    protected global::Dorlevel.WEB.UI.Common.RCLookUpDesc RCActivityOwnerUserCodeDesc;
    protected global::Dorlevel.WEB.UI.RCLabel RCBeginDateLbl;
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser RCBeginDateEdt;
    protected global::Dorlevel.WEB.UI.RCLabel RCEndDateLbl;
    protected global::Dorlevel.WEB.UI.Editors.RCDateChooser RCEndDateEdt;
    protected global::Dorlevel.WEB.UI.RCLabel RCDescriptionLbl;
    protected global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit RCDescriptionEdt;
}
