/*
 * Shows a participant's code and display name beside an icon in a one-row table, and looks the
 * name up through a business-layer call chosen by participant type. The host sets
 * ParticipiantCode, ParticipiantType and BranchCode, which are kept in ViewState. During
 * pre-render the control compares these inputs with what its label and hidden field already hold,
 * and calls LoadData only when they differ, so a render with unchanged inputs makes no lookup. The
 * ASP subclass builds the child controls and static markup in FrameworkInitialize and assigns each
 * one to the protected field that the base class reads.
 */
using System;
using System.Web;
using System.Web.Caching;
using System.Web.Compilation;
using System.Web.Hosting;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.DAL.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.WEB;
using Dorlevel.WEB.UI;

[Dorlevel.WEB.UI.BWFModuleAttribute(42)]
[Dorlevel.WEB.UI.BWFProgramAttribute(64)]
public class NUserControls_NPTemelSet_CRM_SurveyParticipiantTitleInfo : global::Dorlevel.WEB.UI.RCBusinessUserControl {
    
    protected global::Dorlevel.WEB.UI.LanguageBagExtender RcLangBag;
    
    protected global::System.Web.UI.WebControls.Image imgSurvey;
    
    protected global::Dorlevel.WEB.UI.RCLabel lblPartCode;
    
    protected global::Dorlevel.WEB.UI.RCLabel lblPartName;
    
    /// <summary>
    /// Keeps the branch code that was last passed to LoadData, so isSameData can tell a branch
    /// change apart for internal users even when the participant code is the same.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnBranchCode;
    
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    protected global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Reports whether the rendered values already match the current inputs, using case-insensitive
    /// comparison. For example, a label showing "c001" matches a ParticipiantCode of "C001".
    /// Internal users must also match on branch: BranchCode 3 is compared as the string "3" against
    /// the hidden field.
    /// </summary>
    private bool isSameData() {
        switch (ParticipiantType) {
            case ParticipationType.Account:
                return lblPartCode.Text.Equals(ParticipiantCode, StringComparison.InvariantCultureIgnoreCase);
            case ParticipationType.InternalUser:
                return lblPartCode.Text.Equals(ParticipiantCode, StringComparison.InvariantCultureIgnoreCase) && hdnBranchCode.Value.Equals(BranchCode.ToString(), StringComparison.InvariantCultureIgnoreCase);
        }
        // Any other participant type returns false, so LoadData runs on every pre-render for it
        // and writes an empty name.
        return false;
    }
    
    /// <summary>
    /// Fetches the display name by calling InvokeBll with a catalog entry and a method name, then
    /// writes the code, the name and the branch into the child controls that isSameData reads next
    /// time.
    /// </summary>
    private void LoadData() {
        string title = string.Empty;
        
        switch (ParticipiantType) {
            case ParticipationType.Account:
                title = ((string)(InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.Customer.CUSTOMER_CASABIT, "GetCustomerName", new object[] {
                            ParticipiantCode})));
                break;
            case ParticipationType.InternalUser:
                // Internal users are looked up by branch and a numeric user code. A
                // ParticipiantCode that is not an integer string makes Convert.ToInt32 throw
                // before the call is made.
                title = ((string)(InvokeBll(Dorlevel.Catalog.Catalogs.DM.Core.UserManagement.USERMANAGEMENT_KULLANP, "GetUserClearName", new object[] {
                            BranchCode,
                            Convert.ToInt32(ParticipiantCode)})));
                break;
        }
        // The controls are updated only after the lookup returns. If InvokeBll throws, the old
        // values stay and the next pre-render tries again.
        this.lblPartCode.Text = ParticipiantCode;
        this.lblPartName.Text = title;
        this.hdnBranchCode.Value = BranchCode.ToString();
    }
    
    /// <summary>
    /// Kept in ViewState so the value survives postbacks. The host must set it before pre-render
    /// for the new value to be shown.
    /// </summary>
    public string ParticipiantCode {
        get {
            return RCWEBCoreLib.GetValue<string>(ViewState, "ParticipiantCode");
        }
        set {
            ViewState["ParticipiantCode"] = value;
        }
    }
    
    public Dorlevel.DAL.Core.CRM.ParticipationType ParticipiantType {
        get {
            return RCWEBCoreLib.GetValue<ParticipationType>(ViewState, "ParticipiantType");
        }
        set {
            ViewState["ParticipiantType"] = value;
        }
    }
    
    public int BranchCode {
        get {
            return RCWEBCoreLib.GetValue<int>(ViewState, "BranchCode");
        }
        set {
            ViewState["BranchCode"] = value;
        }
    }
    
    /// <summary>
    /// Runs late in the lifecycle, so inputs set by the host during load or event handlers are
    /// already in place. A participant code that Assigned rejects skips rendering entirely and
    /// leaves the previous label contents.
    /// </summary>
    protected override void OnPreRender(EventArgs e) {
        base.OnPreRender(e);
        if (Dorlevel.Core.RCCoreLib.Assigned(ParticipiantCode)) {
            if (!isSameData()) {
                LoadData();
            }
        }
    }
}
namespace ASP {
    using Dorlevel.Catalog;
    using Dorlevel.Core;
    using __ASP;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_survey_crmsurveyparticipianttitleinfo_ascx : global::NUserControls_NPTemelSet_CRM_SurveyParticipiantTitleInfo {
        
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_survey_crmsurveyparticipianttitleinfo_ascx() {
            // Sets the path on every instance, so the control knows its own location before
            // FrameworkInitialize builds the tree.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyParticipiantTitleInfo.ascx";
            if ((global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveyparticipianttitleinfo_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveyparticipianttitleinfo_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRcLangBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBag = @__ctrl;
            @__ctrl.ID = "RcLangBag";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControlimgSurvey() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.imgSurvey = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgSurvey";
            @__ctrl.ImageUrl = "~/NImages/CRM/katilimci_bilgileri_32x32.png";
            @__ctrl.ImageAlign = System.Web.UI.WebControls.ImageAlign.AbsBottom;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblPartCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblPartCode = @__ctrl;
            // SkinID must be set before ApplyStyleSheetSkin, because the skin is chosen from it.
            // Setting it afterwards would apply the default skin instead.
            @__ctrl.SkinID = "FWNormal";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPartCode";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblPartName() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblPartName = @__ctrl;
            @__ctrl.SkinID = "FWNormal";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPartName";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnBranchCode() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnBranchCode = @__ctrl;
            @__ctrl.ID = "hdnBranchCode";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveyparticipianttitleinfo_ascx @__ctrl) {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            global::System.Web.UI.WebControls.Image @__ctrl2;
            global::Dorlevel.WEB.UI.RCLabel @__ctrl3;
            global::Dorlevel.WEB.UI.RCLabel @__ctrl4;
            global::System.Web.UI.WebControls.HiddenField @__ctrl5;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl1 = this.@__BuildControlRcLangBag();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table width=\"100%\">\r\n    <tr valign=\"middle\">\r\n        <td width=\"16px\">\r\n            "));
            @__ctrl2 = this.@__BuildControlimgSurvey();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        <td>\r\n            "));
            @__ctrl3 = this.@__BuildControllblPartCode();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("   \r\n            &nbsp;\r\n            "));
            @__ctrl4 = this.@__BuildControllblPartName();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n        "));
            // The hidden field sits inside the row but outside any cell. It renders no visible
            // content and posts its value back with the form.
            @__ctrl5 = this.@__BuildControlhdnBranchCode();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    </tr>\r\n</table>"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    internal class FastObjectFactory_app_web_crmsurveyparticipianttitleinfo_ascx_d6d5113e {

        private FastObjectFactory_app_web_crmsurveyparticipianttitleinfo_ascx_d6d5113e() {
        }

        /// <summary>
        /// Creates the control through its parameterless constructor, so every instance gets its
        /// virtual path and builds its children the same way.
        /// </summary>
        private static object Create_ASP_nusercontrols_nptemelset_crm_survey_crmsurveyparticipianttitleinfo_ascx() {
            return new global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveyparticipianttitleinfo_ascx();
        }
    }
}
