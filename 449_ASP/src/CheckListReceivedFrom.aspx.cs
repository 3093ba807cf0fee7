/// <summary>
/// Report page code-behind that adds three parameter keys to the base list. During init it passes
/// its UI object to the filter control, and on load it sets that filter to the customer-check
/// module.
/// </summary>
[Dorlevel.WEB.UI.BWFProgramAttribute(20)]
[Dorlevel.WEB.UI.BWFModuleAttribute(9)]
public class NPTemelSet_CPN_CustomerCheck_Reports_CheckListReceivedFrom : Dorlevel.WEB.WebForms.Core.CheckPromissoryNotes.Common.CPNReportWPage<Dorlevel.UIService.Core.CheckPromissoryNotes.Reports.CustomerCheckListReceivedFromUI, Dorlevel.POPS.Core.CheckPromissoryNotes.Reports.IFDOfCheckListReceivedFromPOPS, Dorlevel.DAL.Core.CheckPromissoryNotes.Reports.IFDOfCheckListGeneral>, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState {

    protected Dorlevel.WEB.UI.LanguageBagExtender LangBag;

    protected Dorlevel.WEB.UI.RCLabel rclbCPNGeneralCode;

    protected Dorlevel.WEB.UI.Editors.RCTextEdit rcteCPNGeneralCode;

    protected Dorlevel.WEB.UI.Common.RCLookUpDesc rcluCPNGeneralCode;

    protected NUserControls_NPTemelSet_CheckPromissoryNotes_Reports_Common_CPNFilter ucFilter;

    protected System.Web.Profile.DefaultProfile Profile {
        get {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected ASP.global_asax ApplicationInstance {
        get {
            return (ASP.global_asax)this.Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// Returns one, matching the single content placeholder in this page's markup that holds
    /// controls.
    /// </summary>
    protected override int GetVisibleCustomTabsCount() {
        return 1;
    }

    protected override void DoAddParameterKeyList(System.Collections.Generic.List<string> list) {
        // Base keys are added first, so these three follow them in the list.
        base.DoAddParameterKeyList(list);
        list.Add("Core.Project");
        list.Add("CAUsageType");
        list.Add("Core.IsHeadQuarter");
    }

    protected override void OnInit(System.EventArgs e) {
        base.OnInit(e);
        // base.OnInit runs first, then the filter receives this page's UIObject.
        this.ucFilter.SetMainPOPS(this.UIObject);
    }

    protected override void DoFormLoad(object sender, System.EventArgs e) {
        base.DoFormLoad(sender, e);
        // These are set after base.DoFormLoad, so they override anything the base load assigns.
        this.ucFilter.StateHasReturn = false;
        this.ucFilter.FilterModuleType = Dorlevel.DAL.Core.CheckPromissoryNotes.ModuleType.CustomerCheck;
    }
}
