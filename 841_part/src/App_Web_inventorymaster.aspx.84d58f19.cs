/*
 * A Web Forms page for an inventory master report, built on a generic B2B report base page that is
 * typed with this report's UI, POPS and data-access types. The page adds its own language-resource
 * bindings for a balance label and a three-item balance-status combo, and reports one visible
 * custom tab. The constructor sets the label's resource before those bindings run.
 */
using WPF = Dorlevel.WEB.WebForms;
using B2BInvBillWebForm = Dorlevel.WEB.WebForms.Core.B2B.Common.B2BReportWPage<Dorlevel.UIService.Core.B2B.Reports.B2BInvMasterUI, Dorlevel.POPS.Core.B2B.Reports.B2BInvMasterPOPS, Dorlevel.DAL.Core.B2B.Reports.IFDOfB2BInvMaster, Dorlevel.Core.UI.NECOPOPS> ;
using global::System;
using global::System.Collections;
using global::System.Collections.Specialized;
using global::System.Configuration;
using global::System.IO;
using global::System.Text;
using global::System.Text.RegularExpressions;
using global::System.Web;
using global::System.Web.Caching;
using global::System.Web.DynamicData;
using global::System.Web.Profile;
using global::System.Web.Security;
using global::System.Web.SessionState;
using global::System.Web.UI;
using global::System.Web.UI.HtmlControls;
using global::System.Web.UI.WebControls;
using global::System.Web.UI.WebControls.WebParts;
using global::System.Web.UI.WebControls.DynamicData;

public partial class NPTemelSet_B2B_Reports_InventoryMaster: B2BInvBillWebForm, IReadOnlySessionState, IRequiresSessionState {
    
    /// <summary>
    /// Profile property.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            // The cast throws InvalidCastException if the context holds a profile of another type.
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// ApplicationInstance property.
    /// </summary>
    protected global::ASP.global_asax ApplicationInstance {
        get {
            // The same cast pattern applies to the application instance, which must be the site's
            // global_asax type.
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Page_Load method.
    /// </summary>
    protected void Page_Load(object sender, global::System.EventArgs e) {
    }
    
    /// <summary>
    /// This only defers to the base class.
    /// </summary>
    protected override void DoFormCreate(object sender, global::System.EventArgs e) {
        base.DoFormCreate(sender, e);
    }
    
    protected override void DoAddManualLanguageResource() {
        // The base resources are registered first, and the page-specific entries are added after
        // them.
        base.DoAddManualLanguageResource();
        
        // ---- Processing control rclblBakiye
        this.rcLangBag.AddObjectPropRes(this.rclblBakiye, LBL_BAKIYE, "Text");
        // The same resource feeds both the label's Text and its ToolTip, through two different
        // registration methods.
        this.rcLangBag.AddControlPropRes(this.rclblBakiye, LBL_BAKIYE, "ToolTip");
        
        // ---- Processing control rccomboBalanceStatus
        this.rcLangBag.AddObjectPropRes(this.rccomboBalanceStatus.Items[0], new Dorlevel.Core.LanguageResource(779), "Text");
        // Items are taken by position, so the combo needs at least three items, or the indexer
        // throws.
        this.rcLangBag.AddObjectPropRes(this.rccomboBalanceStatus.Items[1], new Dorlevel.Core.LanguageResource(1558), "Text");
        this.rcLangBag.AddObjectPropRes(this.rccomboBalanceStatus.Items[2], new Dorlevel.Core.LanguageResource(1559), "Text");
    }
    
    protected override int GetVisibleCustomTabsCount() {
        // This returns a constant that does not depend on page state.
        return 1;
    }

    public NPTemelSet_B2B_Reports_InventoryMaster() {
        // The field is set here so it holds a value before DoAddManualLanguageResource reads it.
        LBL_BAKIYE = new global::Dorlevel.Core.LanguageResource(44, 1340);
    }
}
