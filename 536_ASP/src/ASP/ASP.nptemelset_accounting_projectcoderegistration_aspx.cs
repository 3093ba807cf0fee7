/*
 * Builds the fixed control tree for the project code registration page and serves it as an HTTP
 * handler over the code-behind base class. FrameworkInitialize runs the tree build, which sets the
 * master page and registers a template for the "mc" content area. That template places an
 * UpdatePanel whose own template holds the action band and a part manager with three parts. Each
 * builder also stores its control in the matching base-class field, which is how the code-behind
 * reaches them. The list of files the page depends on is built once per type and shared by all
 * later instances.
 */
using System.Diagnostics;
using System.Web;
using System.Web.Caching;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.Profile;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.WebControls.Adapters;

namespace ASP {
    /// <summary>
    /// Page class that derives from the code-behind class and implements IHttpHandler, so ASP.NET
    /// can hand requests to it directly.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_accounting_projectcoderegistration_aspx : global::NPTemelSet_Accounting_ProjectCodeRegistration, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set after the first constructor run, so the dependency list is computed only once for
        /// the type.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped file dependency list shared by every instance and attached to each page in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the page's virtual path, fills the shared dependency list on first construction
        /// only, and raises the script timeout for this request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_accounting_projectcoderegistration_aspx() {
            this.AppRelativeVirtualPath = "~/NPTemelSet/Accounting/ProjectCodeRegistration.aspx";
            // Later instances skip this block and reuse the stored dependency object.
            if ((global::ASP.nptemelset_accounting_projectcoderegistration_aspx.@__initialized == false)) {
                string[] dependencies;
                dependencies = new string[24];
                dependencies[0] = "~/NPTemelSet/Accounting/ProjectCodeRegistration.aspx.cs";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NPTemelSet/Accounting/ProjectCodeRegistration.aspx";
                dependencies[3] = "~/NUserControls/NPTemelSet/Accounting/PCodeCompany.ascx.cs";
                dependencies[4] = "~/NMasterPages/Header.master";
                dependencies[5] = "~/NUserControls/footer.ascx.cs";
                dependencies[6] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[7] = "~/NMasterPages/Main.master.cs";
                dependencies[8] = "~/NUserControls/NPTemelSet/Accounting/ProjectCodeReg.ascx";
                dependencies[9] = "~/NMasterPages/Header.master.cs";
                dependencies[10] = "~/NUserControls/NPTemelSet/Accounting/ProjectGrid.ascx.cs";
                dependencies[11] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[12] = "~/NUserControls/footer.ascx";
                dependencies[13] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[14] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[15] = "~/NUserControls/NPTemelSet/Accounting/ProjectCodeReg.ascx.cs";
                dependencies[16] = "~/NUserControls/NPTemelSet/Accounting/ProjectGrid.ascx";
                dependencies[17] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[18] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[19] = "~/NMasterPages/Basic.master.cs";
                dependencies[20] = "~/NUserControls/ImageHeader.ascx";
                dependencies[21] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                dependencies[22] = "~/NMasterPages/Main.master";
                dependencies[23] = "~/NUserControls/NPTemelSet/Accounting/PCodeCompany.ascx";
                // The 24 paths cover the page, its code-behind, the master pages and the user
                // controls it loads, so that a change to any of them is tracked against this page.
                global::ASP.nptemelset_accounting_projectcoderegistration_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.nptemelset_accounting_projectcoderegistration_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds and is set on every construction, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the action band, stores it in the base PageAction field and wires OnGetActions
        /// to the code-behind handler that supplies the local actions.
        /// </summary>
        private Dorlevel.WEB.UI.ActionsBand @__BuildControlPageAction() {
            Dorlevel.WEB.UI.ActionsBand @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.ActionsBand();
            base.PageAction = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies the page's theme skin before the ID and handler are set.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PageAction";
            @__ctrl.OnGetActions += new Dorlevel.WEB.UI.OnGetActions(this.PageActions_OnGetActions);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the grid part, stores it in DPartGrid and points it at the grid user control by
        /// a path relative to this page's folder.
        /// </summary>
        private Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControlDPartGrid() {
            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartASCX();
            base.DPartGrid = @__ctrl;
            @__ctrl.ID = "DPartGrid";
            // The literal caption is replaced at runtime with a language resource in
            // DoAddManualLanguageResource.
            @__ctrl.Caption = "Proje Kodu Listesi";
            @__ctrl.FileName = "../../NUserControls/NPTemelSet/Accounting/ProjectGrid.ascx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the registration part, stores it in DPartReg and points it at the project code
        /// entry user control.
        /// </summary>
        private Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControlDPartReg() {
            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartASCX();
            base.DPartReg = @__ctrl;
            @__ctrl.ID = "DPartReg";
            @__ctrl.Caption = "Proje Kodu Kayıt";
            @__ctrl.FileName = "../../NUserControls/NPTemelSet/Accounting/ProjectCodeReg.ascx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the company part, stores it in DPartComp and points it at its user control; its
        /// caption is also mapped to a language resource later.
        /// </summary>
        private Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControlDPartComp() {
            Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartASCX();
            base.DPartComp = @__ctrl;
            @__ctrl.ID = "DPartComp";
            @__ctrl.Caption = "Proje Kodu Kayıt";
            @__ctrl.FileName = "../../NUserControls/NPTemelSet/Accounting/PCodeCompany.ascx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the part manager's MultiView with the grid, registration and company parts in that
        /// order, with whitespace literals between them.
        /// </summary>
        private void @__BuildControl__control3(System.Web.UI.WebControls.MultiView @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            Dorlevel.WEB.UI.Part.RCDPartASCX DPartGrid1;
            DPartGrid1 = this.@__BuildControlDPartGrid();
            @__parser.AddParsedSubObject(DPartGrid1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            Dorlevel.WEB.UI.Part.RCDPartASCX DPartReg1;
            DPartReg1 = this.@__BuildControlDPartReg();
            @__parser.AddParsedSubObject(DPartReg1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            Dorlevel.WEB.UI.Part.RCDPartASCX DPartComp1;
            DPartComp1 = this.@__BuildControlDPartComp();
            @__parser.AddParsedSubObject(DPartComp1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Creates the part manager, stores it in DPartManagerProje and fills its part list.
        /// </summary>
        private Dorlevel.WEB.UI.Part.RCDPartManager @__BuildControlDPartManagerProje() {
            Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartManager();
            base.DPartManagerProje = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DPartManagerProje";
            // The grid part is shown first; this ID is also what AddActionData compares against,
            // so on first load only the action that switches to the registration part is offered.
            @__ctrl.ActiveDPartID = "DPartGrid";
            // The parts go into DPartList, the manager's MultiView, instead of the manager's own
            // child controls.
            this.@__BuildControl__control3(@__ctrl.DPartList);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body of the update panel: the action band first, then the part manager.
        /// </summary>
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            Dorlevel.WEB.UI.ActionsBand PageAction1;
            PageAction1 = this.@__BuildControlPageAction();
            @__parser.AddParsedSubObject(PageAction1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            Dorlevel.WEB.UI.Part.RCDPartManager DPartManagerProje1;
            DPartManagerProje1 = this.@__BuildControlDPartManagerProje();
            @__parser.AddParsedSubObject(DPartManagerProje1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        /// <summary>
        /// Creates the update panel and stores it in UPReg; its content is built from a compiled
        /// template instead of being added here.
        /// </summary>
        private System.Web.UI.UpdatePanel @__BuildControlUPReg() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            base.UPReg = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The template delegate runs when the panel instantiates its content, which is when
            // the action band and part manager are created.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control2);
            @__ctrl.ID = "UPReg";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the language extender and stores it in RcLangExt, which the code-behind uses to
        /// map control properties to language resources.
        /// </summary>
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRcLangExt() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            base.RcLangExt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "RcLangExt";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content for the "mc" placeholder: the update panel followed by the language extender.
        /// </summary>
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n   "));
            System.Web.UI.UpdatePanel UPReg1;
            UPReg1 = this.@__BuildControlUPReg();
            @__parser.AddParsedSubObject(UPReg1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            Dorlevel.WEB.UI.LanguageBagExtender RcLangExt1;
            RcLangExt1 = this.@__BuildControlRcLangExt();
            @__parser.AddParsedSubObject(RcLangExt1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
        }
        
        /// <summary>
        /// Sets page-level options, runs culture setup and registers the content template; the
        /// page's only direct child is a newline literal, since its visible content comes through
        /// the master page.
        /// </summary>
        private void @__BuildControlTree(nptemelset_accounting_projectcoderegistration_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            // Culture is set before the content template is registered and built.
            this.InitializeCulture();
            // The key "mc" has to match a ContentPlaceHolder ID in the master page chain for this
            // content to be placed.
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControlContent1));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs the base initialization first, then builds the tree, attaches the shared
        /// dependencies and turns on request input validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.nptemelset_accounting_projectcoderegistration_aspx.@__fileDependencies);
            // Turns on validation of request input for this request.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value for the page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1495568487;
        }
        
        /// <summary>
        /// Hands the request to the base page's processing pipeline unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    
    /// <summary>
    /// Holder of a static factory method that creates the page without reflection; the private
    /// constructor means it is never instantiated.
    /// </summary>
    class FastObjectFactory_app_web_projectcoderegistration_aspx_65f1bf64 {
        private FastObjectFactory_app_web_projectcoderegistration_aspx_65f1bf64() {
        }
        /// <summary>
        /// Returns a new page instance, which runs the constructor's one-time dependency setup on
        /// first use.
        /// </summary>
        private static object Create_ASP_nptemelset_accounting_projectcoderegistration_aspx() {
            return new ASP.nptemelset_accounting_projectcoderegistration_aspx();
        }
    }
}
