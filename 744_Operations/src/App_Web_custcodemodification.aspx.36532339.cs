/// <summary>
/// Page bound to module 5 and program 36 through attributes, reading session state without writing
/// it; it holds its form in the declared user control and overrides base-page hooks to add a
/// caption resource, report its package type and turn on auto-tab.
/// </summary>
[Dorlevel.WEB.UI.BWFModuleAttribute(5)]
[Dorlevel.WEB.UI.BWFProgramAttribute(36)]
public class NPTemelSet_Customer_Operations_CustCodeModification : Dorlevel.WEB.UI.RCBusinessPage, 
    System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState {
    
    protected Dorlevel.WEB.UI.LanguageBagExtender langBag;
    
    protected ASP.nusercontrols_nptemelset_customer_operations_custcodemodification_ascx ucCustCodeModification;
    
    protected System.Web.Profile.DefaultProfile Profile {
        get {
            // A direct cast, so a non-null profile of any other type throws rather than returning
            // null.
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected ASP.global_asax ApplicationInstance {
        get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    protected override void DoAddManualLanguageResource() {
        // The base resources are registered first, then this page's caption entry is added.
        base.DoAddManualLanguageResource();
        langBag.AddControlPropRes(this.Page as Dorlevel.WEB.UI.RCPage, new Dorlevel.Core.LanguageResource(5, 136), "ContainerCaption");
    }
    
    protected override Dorlevel.Packages.PackageType GetPackageType() {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }
    
    protected override bool GetAllowAutoTab() {
        return true;
    }
}
