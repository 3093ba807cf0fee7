/*
 * Builds a web form for defining CRM message templates. It hosts an e-mail part and an SMS part
 * inside an RCDPartManager and offers page actions that switch between them.
 * NPTemelSet_CRM_CrmTemplateDefinition holds the logic. Its ASP subclass builds the control tree:
 * master-page content "mc" holding the ActionsBand, the LanguageBagExtender and the part manager,
 * whose DPartList receives both parts. On form creation the e-mail part is activated. The
 * ActionsBand then asks for local actions, which name only the parts that exist and are not
 * active, using names that match the public methods CreateEmailTemplate and CreateSMSTemplate.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Caching;
using System.Web.DynamicData;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Routing;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.DAL.Core;
using Dorlevel.POPS.Core;
using Dorlevel.DAL.Core.CRM.Template;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.POPS.Core.Customer;
using Dorlevel.Packages;
using Dorlevel.WEB.UI.Part;
using Dorlevel.Core.UI.Actions;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.Core;

[assembly: System.Reflection.AssemblyVersionAttribute("0.0.0.0")]

/// <summary>
/// The module attribute carries 42, the same value passed as the first argument of every
/// LanguageResource in the class.
/// </summary>
[Dorlevel.WEB.UI.BWFProgramAttribute(8)]
[Dorlevel.WEB.UI.BWFModuleAttribute(42)]
public class NPTemelSet_CRM_CrmTemplateDefinition : Dorlevel.WEB.WebForms.Core.CRM.Common.CRMBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState {
    /// <summary>
    /// Casts Context.Profile to DefaultProfile, so a profile of any other type makes this getter
    /// throw InvalidCastException.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile {get {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// Casts the context's application object to the global_asax type, which throws if the running
    /// application class is of another type.
    /// </summary>
    protected ASP.global_asax ApplicationInstance {get {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    
    /// <summary>
    /// Assigned while the control tree is built, where PageActions_GetActions is attached to its
    /// OnGetActions event.
    /// </summary>
    protected global::Dorlevel.WEB.UI.ActionsBand PageActions;
    
    protected global::Dorlevel.WEB.UI.LanguageBagExtender LanguageBag;
    
    /// <summary>
    /// Both parts load the same CRMMessageTemplate.ascx. They differ only by ID, caption and the
    /// TemplateType passed when activated.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX UCComposeEmailTemplate;
    
    protected global::Dorlevel.WEB.UI.Part.RCDPartASCX UCComposeSMSTemplate;
    
    /// <summary>
    /// Assigned during tree building. Its DPartList holds both compose parts, and the methods below
    /// look parts up by their string IDs.
    /// </summary>
    protected global::Dorlevel.WEB.UI.Part.RCDPartManager RCDPartManager;
    
    /// <summary>
    /// DoFormCreate, CreateEmailTemplate and CreateSMSTemplate read only ModulId and ResourceId
    /// from this field and the next, to label the two field groups given to the parts.
    /// </summary>
    private Dorlevel.Core.LanguageResource LRTEXT_CARI_ALANLAR = new Dorlevel.Core.LanguageResource(42, 431);
    
    private Dorlevel.Core.LanguageResource LRTEXT_PAZARLAMA_AKTIVITE_ALANLARI = new Dorlevel.Core.LanguageResource(42, 430);
    
    private Dorlevel.Core.LanguageResource LRTEXT_COMPOSE_EMAIL_TEMPLATE = new Dorlevel.Core.LanguageResource(42, 1499);
    
    private Dorlevel.Core.LanguageResource LRTEXT_COMPOSE_SMS_TEMPLATE = new Dorlevel.Core.LanguageResource(42, 1500);
    
    /// <summary>
    /// Returns TEMELSET for whatever package checks the base page performs.
    /// </summary>
    protected override Dorlevel.Packages.PackageType GetPackageType() {
        return Dorlevel.Packages.PackageType.TEMELSET;
    }
    
    /// <summary>
    /// Runs the base creation first, then activates the e-mail part by default. It passes a list
    /// with the CRMPazAktPOPS node first and the CaSabitPOPS node second. Because the e-mail part
    /// is then active, the first action list offers only CreateSMSTemplate.
    /// </summary>
    protected override void DoFormCreate(object sender, System.EventArgs e) {
        base.DoFormCreate(sender, e);
        System.Collections.Generic.List<Dorlevel.DAL.Core.CRM.Template.TableFieldNode> campaignFields = new System.Collections.Generic.List<Dorlevel.DAL.Core.CRM.Template.TableFieldNode>();
        campaignFields.Add(new Dorlevel.DAL.Core.CRM.Template.TableFieldNode(typeof(Dorlevel.POPS.Core.CRM.CRMPazAktPOPS), LRTEXT_PAZARLAMA_AKTIVITE_ALANLARI.ModulId, LRTEXT_PAZARLAMA_AKTIVITE_ALANLARI.ResourceId));
        campaignFields.Add(new Dorlevel.DAL.Core.CRM.Template.TableFieldNode(typeof(Dorlevel.POPS.Core.Customer.CaSabitPOPS), LRTEXT_CARI_ALANLAR.ModulId, LRTEXT_CARI_ALANLAR.ResourceId));
        this.RCDPartManager.ActivateDPart("UCComposeEmailTemplate", Dorlevel.DAL.Core.CRM.TemplateType.Email, campaignFields);
    }
    
    /// <summary>
    /// Copies the base actions into a new list, so the base sequence is enumerated once and never
    /// modified. One action is then appended per part that exists but is not active. Example: after
    /// DoFormCreate, ActiveDPartID is "UCComposeEmailTemplate", so the first test fails and the
    /// second adds one action, CreateSMSTemplate. After CreateSMSTemplate runs, the roles swap. If
    /// neither part exists, only the base actions are returned.
    /// </summary>
    protected override System.Collections.Generic.IEnumerable<Dorlevel.Core.UI.Actions.UIAction> DoBindLocalActions() {
        System.Collections.Generic.List<Dorlevel.Core.UI.Actions.UIAction> localActions = new System.Collections.Generic.List<Dorlevel.Core.UI.Actions.UIAction>(base.DoBindLocalActions());
        Dorlevel.Core.UI.Actions.UIActionData actionData = null;
        // The existence test comes first, and && short-circuits, so ActiveDPartID is compared only
        // for parts the manager can find.
        if ((this.isDpartExist("UCComposeEmailTemplate") && (this.RCDPartManager.ActiveDPartID != "UCComposeEmailTemplate"))) {
            actionData = new Dorlevel.Core.UI.Actions.UIActionData("CreateEmailTemplate");
            actionData.Description = new Dorlevel.Core.LanguageResource(42, 1497);
            // Marked not to cause validation, so switching parts is not gated on the current
            // part's inputs.
            actionData.CausesValidation = false;
            // Both actions get the same group resource, so they are presented together.
            actionData.Group = new Dorlevel.Core.LanguageResource(280);
            localActions.Add(new Dorlevel.Core.UI.Actions.UILocalAction(actionData));
        }
        if ((this.isDpartExist("UCComposeSMSTemplate") && (this.RCDPartManager.ActiveDPartID != "UCComposeSMSTemplate"))) {
            actionData = new Dorlevel.Core.UI.Actions.UIActionData("CreateSMSTemplate");
            actionData.Description = new Dorlevel.Core.LanguageResource(42, 1498);
            actionData.CausesValidation = false;
            actionData.Group = new Dorlevel.Core.LanguageResource(280);
            localActions.Add(new Dorlevel.Core.UI.Actions.UILocalAction(actionData));
        }
        return localActions;
    }
    
    /// <summary>
    /// Fills the list supplied by the ActionsBand with the result of BindLocalActions. That result
    /// includes what DoBindLocalActions builds through the base page.
    /// </summary>
    protected void PageActions_GetActions(System.Collections.Generic.List<Dorlevel.Core.UI.Actions.UIAction> actions) {
        actions.AddRange(this.BindLocalActions());
    }
    
    /// <summary>
    /// Treats a part as present when RCCoreLib.Assigned accepts what FindDPart returns for the
    /// given ID. The ID strings must match those set in the control builders.
    /// </summary>
    private bool isDpartExist(string DpartID) {
        return Dorlevel.Core.RCCoreLib.Assigned(RCDPartManager.FindDPart(DpartID));
    }
    
    /// <summary>
    /// Builds a fresh field list on each call, in the same order as DoFormCreate, and activates the
    /// e-mail part with TemplateType.Email.
    /// </summary>
    public void CreateEmailTemplate() {
        System.Collections.Generic.List<Dorlevel.DAL.Core.CRM.Template.TableFieldNode> campaignFields = new System.Collections.Generic.List<Dorlevel.DAL.Core.CRM.Template.TableFieldNode>();
        campaignFields.Add(new Dorlevel.DAL.Core.CRM.Template.TableFieldNode(typeof(Dorlevel.POPS.Core.CRM.CRMPazAktPOPS), LRTEXT_PAZARLAMA_AKTIVITE_ALANLARI.ModulId, LRTEXT_PAZARLAMA_AKTIVITE_ALANLARI.ResourceId));
        campaignFields.Add(new Dorlevel.DAL.Core.CRM.Template.TableFieldNode(typeof(Dorlevel.POPS.Core.Customer.CaSabitPOPS), LRTEXT_CARI_ALANLAR.ModulId, LRTEXT_CARI_ALANLAR.ResourceId));
        this.RCDPartManager.ActivateDPart("UCComposeEmailTemplate", Dorlevel.DAL.Core.CRM.TemplateType.Email, campaignFields);
    }
    
    /// <summary>
    /// Same two field nodes as the e-mail path, but activates the SMS part with TemplateType.Sms.
    /// Both parts thus receive identical field groups.
    /// </summary>
    public void CreateSMSTemplate() {
        System.Collections.Generic.List<Dorlevel.DAL.Core.CRM.Template.TableFieldNode> campaignFields = new System.Collections.Generic.List<Dorlevel.DAL.Core.CRM.Template.TableFieldNode>();
        campaignFields.Add(new Dorlevel.DAL.Core.CRM.Template.TableFieldNode(typeof(Dorlevel.POPS.Core.CRM.CRMPazAktPOPS), LRTEXT_PAZARLAMA_AKTIVITE_ALANLARI.ModulId, LRTEXT_PAZARLAMA_AKTIVITE_ALANLARI.ResourceId));
        campaignFields.Add(new Dorlevel.DAL.Core.CRM.Template.TableFieldNode(typeof(Dorlevel.POPS.Core.Customer.CaSabitPOPS), LRTEXT_CARI_ALANLAR.ModulId, LRTEXT_CARI_ALANLAR.ResourceId));
        this.RCDPartManager.ActivateDPart("UCComposeSMSTemplate", Dorlevel.DAL.Core.CRM.TemplateType.Sms, campaignFields);
    }
}
namespace ASP {
    using System;
    using System.Collections;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using Dorlevel.WEB.UI;
    using Dorlevel.DAL.Core;
    using Dorlevel.POPS.Core;
    using Dorlevel.DAL.Core.CRM.Template;
    using Dorlevel.POPS.Core.CRM;
    using Dorlevel.POPS.Core.Customer;
    using Dorlevel.Packages;
    using Dorlevel.WEB.UI.Part;
    using Dorlevel.Core.UI.Actions;
    using Dorlevel.WEB.WebForms.Core.CRM.Common;
    using Dorlevel.DAL.Core.CRM;
    using Dorlevel.Core;
    
    
    /// <summary>
    /// Serves the page as an IHttpHandler. It sets up file dependencies, builds the control tree
    /// and fills the protected fields declared in the base class.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_crm_crmtemplatedefinition_aspx : global::NPTemelSet_CRM_CrmTemplateDefinition, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so one flag and one dependency object are shared by every instance in the
        /// AppDomain. The dependency list is built by whichever instance is constructed first.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the page's virtual path on each instance. Only while the flag is false does it wrap
        /// the 20 listed master pages, page and user-control files and store the result for
        /// FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public nptemelset_crm_crmtemplatedefinition_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/NPTemelSet/CRM/CrmTemplateDefinition.aspx";
            if ((global::ASP.nptemelset_crm_crmtemplatedefinition_aspx.@__initialized == false)) {
                dependencies = new string[20];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NMasterPages/Header.master";
                dependencies[3] = "~/NPTemelSet/CRM/CrmTemplateDefinition.aspx";
                dependencies[4] = "~/NPTemelSet/CRM/CrmTemplateDefinition.aspx.cs";
                dependencies[5] = "~/NUserControls/NPTemelSet/CRM/CRMMessageTemplate.ascx.cs";
                dependencies[6] = "~/NUserControls/footer.ascx.cs";
                dependencies[7] = "~/NMasterPages/Basic.master.cs";
                dependencies[8] = "~/NMasterPages/Main.master.cs";
                dependencies[9] = "~/NMasterPages/Header.master.cs";
                dependencies[10] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[11] = "~/NUserControls/footer.ascx";
                dependencies[12] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[13] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[14] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[15] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[16] = "~/NUserControls/ImageHeader.ascx";
                dependencies[17] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[18] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[19] = "~/NUserControls/NPTemelSet/CRM/CRMMessageTemplate.ascx";
                global::ASP.nptemelset_crm_crmtemplatedefinition_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_crm_crmtemplatedefinition_aspx.@__initialized = true;
            }
            // Unlike the dependency setup, this script timeout is applied on every construction.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the ActionsBand, stores it in PageActions, applies the theme skin, and attaches
        /// the handler through which actions are gathered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.ActionsBand @__BuildControlPageActions() {
            global::Dorlevel.WEB.UI.ActionsBand @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.ActionsBand();
            this.PageActions = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PageActions";
            @__ctrl.OnGetActions += new Dorlevel.WEB.UI.OnGetActions(this.PageActions_GetActions);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLanguageBag() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.LanguageBag = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "LanguageBag";
            return @__ctrl;
        }
        
        /// <summary>
        /// The ID here must equal the "UCComposeEmailTemplate" string used in the logic methods.
        /// FileName is relative to the page's folder: from ~/NPTemelSet/CRM/, "../../" reaches
        /// ~/NUserControls/NPTemelSet/CRM/CRMMessageTemplate.ascx, the file listed among the
        /// dependencies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControlUCComposeEmailTemplate() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.UCComposeEmailTemplate = @__ctrl;
            @__ctrl.ID = "UCComposeEmailTemplate";
            @__ctrl.Caption = "[Compose E-Mail Template]";
            @__ctrl.FileName = "../../NUserControls/NPTemelSet/CRM/CRMMessageTemplate.ascx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same control file as the e-mail part. Its ID "UCComposeSMSTemplate" is what
        /// CreateSMSTemplate and DoBindLocalActions refer to.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControlUCComposeSMSTemplate() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.UCComposeSMSTemplate = @__ctrl;
            @__ctrl.ID = "UCComposeSMSTemplate";
            @__ctrl.Caption = "[Compose SMS Template]";
            @__ctrl.FileName = "../../NUserControls/NPTemelSet/CRM/CRMMessageTemplate.ascx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the manager's MultiView with the e-mail part, then the SMS part, separated by
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.MultiView @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl1;
            @__ctrl1 = this.@__BuildControlUCComposeEmailTemplate();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl2;
            @__ctrl2 = this.@__BuildControlUCComposeSMSTemplate();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        /// <summary>
        /// Creates the manager and stores it in the RCDPartManager field before populating its
        /// DPartList. By the time the logic methods run, both parts can be found by ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Part.RCDPartManager @__BuildControlRCDPartManager() {
            global::Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.RCDPartManager = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RCDPartManager";
            this.@__BuildControl__control2(@__ctrl.DPartList);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the "mc" content in this order: ActionsBand, LanguageBagExtender, then the part
        /// manager, each separated by whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Dorlevel.WEB.UI.ActionsBand @__ctrl1;
            @__ctrl1 = this.@__BuildControlPageActions();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl2;
            @__ctrl2 = this.@__BuildControlLanguageBag();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    \r\n    "));
            global::Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl3;
            @__ctrl3 = this.@__BuildControlRCDPartManager();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Sets the master page, the page title, event validation and culture, and registers the
        /// content builder for the "mc" placeholder. The page itself receives only a trailing
        /// newline.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.nptemelset_crm_crmtemplatedefinition_aspx @__ctrl) {
            this.MasterPageFile = "~/NMasterPages/Main.master";
            this.Title = "Untitled Page";
            this.EnableEventValidation = false;
            this.InitializeCulture();
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Order matters: the tree is built first, so the protected fields are set. The
        /// dependencies gathered in the constructor are attached next, and request input validation
        /// is enabled last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_crm_crmtemplatedefinition_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value for this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 263835839;
        }
        
        /// <summary>
        /// Delegates request handling to the base page pipeline unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System;
    using System.Collections;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using Dorlevel.WEB.UI;
    using Dorlevel.DAL.Core;
    using Dorlevel.POPS.Core;
    using Dorlevel.DAL.Core.CRM.Template;
    using Dorlevel.POPS.Core.CRM;
    using Dorlevel.POPS.Core.Customer;
    using Dorlevel.Packages;
    using Dorlevel.WEB.UI.Part;
    using Dorlevel.Core.UI.Actions;
    using Dorlevel.WEB.WebForms.Core.CRM.Common;
    using Dorlevel.DAL.Core.CRM;
    using Dorlevel.Core;
    
    
    /// <summary>
    /// Only creates the page. The private constructor prevents instances of the factory, and the
    /// static method returns a new page handler on each call.
    /// </summary>
    internal class FastObjectFactory_app_web_crmtemplatedefinition_aspx_1e12a93f {
        
        private FastObjectFactory_app_web_crmtemplatedefinition_aspx_1e12a93f() {
        }
        
        private static object Create_ASP_nptemelset_crm_crmtemplatedefinition_aspx() {
            return new global::ASP.nptemelset_crm_crmtemplatedefinition_aspx();
        }
    }
}
