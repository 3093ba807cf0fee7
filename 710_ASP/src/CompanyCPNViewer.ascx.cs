/// <summary>
/// Base class for the viewer control, holding the LangBag and tbOptions fields that are filled when
/// the control tree is built, and exposing the toolbar read-only through OptionsToolBar.
/// </summary>
[Dorlevel.WEB.UI.BWFModuleAttribute(1)]
[Dorlevel.WEB.UI.BWFProgramAttribute(-1)]
public class NUserControls_NPTemelSet_CheckPromissoryNotes_Common_CompanyCPNViewer : Dorlevel.WEB.UI.RCBusinessUserControl {
    protected Dorlevel.WEB.UI.LanguageBagExtender LangBag;
    protected Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar tbOptions;

    public Infragistics.WebUI.UltraWebToolbar.UltraWebToolbar OptionsToolBar {
        get {
            return tbOptions;
        }
    }

    public NUserControls_NPTemelSet_CheckPromissoryNotes_Common_CompanyCPNViewer() {
    }
}
