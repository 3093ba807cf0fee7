/*
 * Gives the survey-answer list user control typed access to the request's profile and application
 * instance, and registers localized texts for the two leading items of the participation-type list
 * through a language bag created for this control.
 */
using global::System;
using global::System.Collections;
using global::System.Configuration;
using global::System.Text;
using global::System.Web;
using global::System.Web.Caching;
using global::System.Web.DynamicData;
using global::System.Web.Profile;
using global::System.Web.Security;
using global::System.Web.UI;
using global::System.Web.UI.HtmlControls;
using global::System.Web.UI.WebControls;
using global::Dorlevel.UIService.Core.CRM;
using global::Dorlevel.POPS.Core.CRM;
using global::Dorlevel.DAL.Core.CRM;

public partial class NUserControls_NPTemelSet_CRM_CRMXBasedSurveyAnsList : global::Dorlevel.WEB.UI.RCUIBusinessUserControl<global::Dorlevel.UIService.Core.CRM.CRMXBasedSurveyAnsListUI, global::Dorlevel.POPS.Core.CRM.CRMXBasedSurveyAnsListPOPS<global::Dorlevel.DAL.Core.CRM.IFDOfCRMXBasedSurveyAnsList>> {
    /// <summary>
    /// Casts the current context's profile to DefaultProfile, so a profile object of any other type
    /// makes this getter throw InvalidCastException.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return (global::System.Web.Profile.DefaultProfile)(object)this.Context.Profile;
        }
    }
    /// <summary>
    /// Casts the running application object to the global_asax type and throws the same way if the
    /// cast fails.
    /// </summary>
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return (global::ASP.global_asax)(object)this.Context.ApplicationInstance;
        }
    }
    protected override void DoAddManualLanguageResource(object sender, global::System.EventArgs e) {
        // Base registrations run first, and the extra item texts are then added to a bag prepared
        // for this control.
        base.DoAddManualLanguageResource(sender, e);
        global::Dorlevel.WEB.UI.LanguageBagExtender languageBag = global::Dorlevel.WEB.UI.LanguageBagExtender.PrepareNewBag((global::System.Web.UI.Control)this);
        // The list needs at least two items by this point, or indexing them throws
        // ArgumentOutOfRangeException.
        languageBag.AddObjectPropRes((object)((global::System.Web.UI.WebControls.ListControl)cbParticipationTypeLB).Items[0], new global::Dorlevel.Core.LanguageResource(42, 108), "Text");
        languageBag.AddObjectPropRes((object)((global::System.Web.UI.WebControls.ListControl)cbParticipationTypeLB).Items[1], new global::Dorlevel.Core.LanguageResource(42, 1176), "Text");
    }
    public NUserControls_NPTemelSet_CRM_CRMXBasedSurveyAnsList() {
    }
}
