/*
 * Serves the complaint activity registration page and builds its control tree on top of
 * CRM_Complaint_Activity. FrameworkInitialize sets the master page and registers a template for
 * the "mc" placeholder. That template holds an UpdatePanel laid out as a table of an action band,
 * the customer rep selection control and a part manager holding four parts. Each builder method
 * stores the control it creates in the matching protected field of the base page, so the base code
 * can reach those controls later. The first instance fills a static list of file dependencies, and
 * each instance then attaches that list in FrameworkInitialize. The factory class in __ASP creates
 * new instances of the page.
 */
namespace ASP {
  using Dorlevel.WEB.UI.Part;
  using System.Web;
  using System.Web.SessionState;
  using System.Web.Security;
  using System.Web.Profile;
  using System.Web.Configuration;
  using Dorlevel.WEB.UI;
  using System.Web.UI;

  
  [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
  public class nptemelset_crm_crmcomplaintactivityregistration_aspx : global::CRM_Complaint_Activity, System.Web.IHttpHandler {
      
      /// <summary>
      /// Static, so it is shared by every instance; it is set to true only after __fileDependencies
      /// has been filled.
      /// </summary>
      private static bool __initialized;
      
      /// <summary>
      /// Holds the wrapped result of GetWrappedFileDependencies, built once and then attached to
      /// each instance in FrameworkInitialize.
      /// </summary>
      private static object __fileDependencies;
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public nptemelset_crm_crmcomplaintactivityregistration_aspx() {
          this.AppRelativeVirtualPath = "~/NPTemelSet/CRM/CrmComplaintActivityRegistration.aspx";
          // Only the first construction builds the list; later instances see the flag set and
          // reuse the static value.
          if ((global::ASP.nptemelset_crm_crmcomplaintactivityregistration_aspx.__initialized == false)) {
              // The array size must equal the number of assignments below; there are 20 entries,
              // indexed 0 to 19, covering the master pages, this page and the user controls
              // together with their code files.
              string[] fileDependencies = new string[20];
              fileDependencies[0] = "~/NMasterPages/Main.master";
              fileDependencies[1] = "~/NUserControls/NPTemelSet/CRM/CRMCustomerRepSelection.ascx.cs";
              fileDependencies[2] = "~/NMasterPages/Basic.master";
              fileDependencies[3] = "~/NMasterPages/Header.master";
              fileDependencies[4] = "~/NPTemelSet/CRM/CrmComplaintActivityRegistration.aspx.cs";
              fileDependencies[5] = "~/NUserControls/footer.ascx.cs";
              fileDependencies[6] = "~/NUserControls/UserShortCutMenu.ascx";
              fileDependencies[7] = "~/NMasterPages/Main.master.cs";
              fileDependencies[8] = "~/NMasterPages/Header.master.cs";
              fileDependencies[9] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
              fileDependencies[10] = "~/NPTemelSet/CRM/CrmComplaintActivityRegistration.aspx";
              fileDependencies[11] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
              fileDependencies[12] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
              fileDependencies[13] = "~/NUserControls/NPTemelSet/CRM/CRMCustomerRepSelection.ascx";
              fileDependencies[14] = "~/NUserControls/footer.ascx";
              fileDependencies[15] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
              fileDependencies[16] = "~/NUserControls/ImageHeader.ascx.cs";
              fileDependencies[17] = "~/NMasterPages/Basic.master.cs";
              fileDependencies[18] = "~/NUserControls/ImageHeader.ascx";
              fileDependencies[19] = "~/NUserControls/UserShortCutMenu.ascx.cs";
              global::ASP.nptemelset_crm_crmcomplaintactivityregistration_aspx.__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
              // The flag is set only after the field has been assigned, so an instance that sees
              // it as true finds the list already present.
              global::ASP.nptemelset_crm_crmcomplaintactivityregistration_aspx.__initialized = true;
          }
          // ScriptTimeout is measured in seconds and is set again on every construction, not just
          // the first.
          this.Server.ScriptTimeout = 30000000;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      private Dorlevel.WEB.UI.LanguageBagExtender __BuildControlRcLangExt() {
          Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
          @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
          // The field must be assigned here because DoAddManualLanguageResource in the base page
          // calls methods on RcLangExt.
          this.RcLangExt = @__ctrl;
          @__ctrl.TemplateControl = this;
          @__ctrl.ID = "RcLangExt";
          return @__ctrl;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      private Dorlevel.WEB.UI.ActionsBand __BuildControlPageActions() {
          Dorlevel.WEB.UI.ActionsBand @__ctrl;
          @__ctrl = new Dorlevel.WEB.UI.ActionsBand();
          this.PageActions = @__ctrl;
          @__ctrl.TemplateControl = this;
          // Applies the page theme's stylesheet skin to the band before its ID is set.
          @__ctrl.ApplyStyleSheetSkin(this);
          @__ctrl.ID = "PageActions";
          // The band asks GetPageActions for its buttons, and that method adds the page's local
          // actions to the list it receives.
          @__ctrl.OnGetActions += new Dorlevel.WEB.UI.OnGetActions(this.GetPageActions);
          return @__ctrl;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      private global::ASP.nusercontrols_nptemelset_crm_crmcustomerrepselection_ascx __BuildControlCustRepSelection() {
          global::ASP.nusercontrols_nptemelset_crm_crmcustomerrepselection_ascx @__ctrl;
          @__ctrl = new global::ASP.nusercontrols_nptemelset_crm_crmcustomerrepselection_ascx();
          this.CustRepSelection = @__ctrl;
          // Binds the user control to the hosting page before it is given an ID and added to the
          // tree.
          @__ctrl.InitializeAsUserControl(this.Page);
          @__ctrl.ID = "CustRepSelection";
          return @__ctrl;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      private Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControlRCDelegateComplaints() {
          Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
          @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartASCX();
          this.RCDelegateComplaints = @__ctrl;
          @__ctrl.ID = "RCDelegateComplaints";
          // The base page also registers a language resource for this part's Caption property in
          // DoAddManualLanguageResource.
          @__ctrl.Caption = " test";
          // FileName names the user control that the part shows. The ID set above is the key that
          // the base page passes to ActivateDPart and FindDPart.
          @__ctrl.FileName = "~/NUserControls/NPTemelSet/CRM/CRMDelegateComplaintList.ascx";
          return @__ctrl;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      private Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControlRCComplaintDelegation() {
          Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
          @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartASCX();
          this.RCComplaintDelegation = @__ctrl;
          @__ctrl.ID = "RCComplaintDelegation";
          @__ctrl.FileName = "~/NUserControls/NPTemelSet/CRM/CRMComplaintDelegation.ascx";
          return @__ctrl;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      private Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControlRCActivityList() {
          Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
          @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartASCX();
          this.RCActivityList = @__ctrl;
          @__ctrl.ID = "RCActivityList";
          @__ctrl.FileName = "~/NUserControls/NPTemelSet/CRM/CRMActivityList.ascx";
          return @__ctrl;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      private Dorlevel.WEB.UI.Part.RCDPartASCX __BuildControlRCCompAct() {
          Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
          @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartASCX();
          this.RCCompAct = @__ctrl;
          @__ctrl.ID = "RCCompAct";
          @__ctrl.FileName = "~/NUserControls/NPTemelSet/CRM/CRMComplaintActivity.ascx";
          return @__ctrl;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      private void __BuildControl__control3(System.Web.UI.WebControls.MultiView __ctrl) {
          System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
          __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
          Dorlevel.WEB.UI.Part.RCDPartASCX RCDelegateComplaints1;
          RCDelegateComplaints1 = this.__BuildControlRCDelegateComplaints();
          __parser.AddParsedSubObject(RCDelegateComplaints1);
          __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
          Dorlevel.WEB.UI.Part.RCDPartASCX RCComplaintDelegation1;
          RCComplaintDelegation1 = this.__BuildControlRCComplaintDelegation();
          __parser.AddParsedSubObject(RCComplaintDelegation1);
          __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
          Dorlevel.WEB.UI.Part.RCDPartASCX RCActivityList1;
          RCActivityList1 = this.__BuildControlRCActivityList();
          __parser.AddParsedSubObject(RCActivityList1);
          __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
          Dorlevel.WEB.UI.Part.RCDPartASCX RCCompAct1;
          RCCompAct1 = this.__BuildControlRCCompAct();
          __parser.AddParsedSubObject(RCCompAct1);
          __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      private Dorlevel.WEB.UI.Part.RCDPartManager __BuildControlPartManager() {
          Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl;
          @__ctrl = new Dorlevel.WEB.UI.Part.RCDPartManager();
          this.PartManager = @__ctrl;
          @__ctrl.TemplateControl = this;
          @__ctrl.ApplyStyleSheetSkin(this);
          @__ctrl.ID = "PartManager";
          @__ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Percentage);
          // The parts are added after the ID and width are set, so each part joins a manager that
          // is already configured.
          this.__BuildControl__control3(@__ctrl.DPartList);
          return @__ctrl;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
          System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
          __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
          Dorlevel.WEB.UI.LanguageBagExtender RcLangExt1;
          RcLangExt1 = this.__BuildControlRcLangExt();
          __parser.AddParsedSubObject(RcLangExt1);
          // Literal markup is added as LiteralControl objects between the server controls, so it
          // renders in the same order.
          __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table style=\"width: 100%\" cellspacing=\"0\" cellpadding=\"0\">\r\n                <tr>\r\n                    <td>\r\n" +
                          "                        "));
          Dorlevel.WEB.UI.ActionsBand PageActions1;
          PageActions1 = this.__BuildControlPageActions();
          __parser.AddParsedSubObject(PageActions1);
          __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n         " +
                          "           <td>\r\n                        "));
          global::ASP.nusercontrols_nptemelset_crm_crmcustomerrepselection_ascx CustRepSelection1;
          CustRepSelection1 = this.__BuildControlCustRepSelection();
          __parser.AddParsedSubObject(CustRepSelection1);
          __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n         " +
                          "           <td>\r\n                        "));
          Dorlevel.WEB.UI.Part.RCDPartManager PartManager1;
          PartManager1 = this.__BuildControlPartManager();
          __parser.AddParsedSubObject(PartManager1);
          __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        "));
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      private System.Web.UI.UpdatePanel __BuildControlUpdMain() {
          System.Web.UI.UpdatePanel @__ctrl;
          @__ctrl = new System.Web.UI.UpdatePanel();
          this.UpdMain = @__ctrl;
          @__ctrl.TemplateControl = this;
          // The content is built through a template, so RcLangExt, PageActions, CustRepSelection
          // and PartManager are assigned only when the panel instantiates the template.
          @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
          @__ctrl.ID = "UpdMain";
          // With ChildrenAsTriggers set, postbacks from controls inside the panel refresh only
          // this panel.
          @__ctrl.ChildrenAsTriggers = true;
          return @__ctrl;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
          System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
          __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
          global::System.Web.UI.UpdatePanel UpdMain1;
          UpdMain1 = this.__BuildControlUpdMain();
          __parser.AddParsedSubObject(UpdMain1);
          __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      private void __BuildControlTree(global::ASP.nptemelset_crm_crmcomplaintactivityregistration_aspx __ctrl) {
          // The master page is set here, during FrameworkInitialize, which runs before the page's
          // initialization events.
          this.MasterPageFile = "~/NMasterPages/Main.master";
          // Turns off ASP.NET's check that postback and callback arguments came from controls this
          // page rendered.
          this.EnableEventValidation = false;
          this.Title = "Untitled Page";
          this.InitializeCulture();
          // "mc" must match the ID of a ContentPlaceHolder in Main.master for the template to be
          // rendered.
          this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
          System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
          __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      protected override void FrameworkInitialize() {
          // The order is fixed: base setup first, then the control tree, then the file
          // dependencies, then ValidateInput, which marks the request collections for validation
          // when they are read.
          base.FrameworkInitialize();
          this.__BuildControlTree(this);
          this.AddWrappedFileDependencies(global::ASP.nptemelset_crm_crmcomplaintactivityregistration_aspx.__fileDependencies);
          this.Request.ValidateInput();
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override int GetTypeHashCode() {
          // Returns a fixed value that identifies this page type to the framework.
          return 1957496853;
      }
      
      [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
      public override void ProcessRequest(System.Web.HttpContext context) {
          // Passes the request straight to the Page implementation, which runs the full page life
          // cycle.
          base.ProcessRequest(context);
      }
  }
}

namespace __ASP {
    // Factory类，它可以创建动态生成页面和用户控件类的实例。
    internal class FastObjectFactory_app_web_crmcomplaintactivityregistration_aspx_1e12a93f {
        /// <summary>
        /// A private constructor keeps the class from being instantiated; only its static method is
        /// meant to be used.
        /// </summary>
        private FastObjectFactory_app_web_crmcomplaintactivityregistration_aspx_1e12a93f() {
        }

        // 创建动态生成页面或用户控件类的实例。
        private static object Create_ASP_nptemelset_crm_crmcomplaintactivityregistration_aspx() {
            // Each call returns a new page instance, so no page object is shared between requests.
            object o = new ASP.nptemelset_crm_crmcomplaintactivityregistration_aspx();
            return o;
        }
    }
}
