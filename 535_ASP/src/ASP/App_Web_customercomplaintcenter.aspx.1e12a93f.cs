/*
 * Builds the page object for ~/NPTemelSet/CRM/CustomerComplaintCenter.aspx on top of the
 * ComplaintCenter base class. FrameworkInitialize calls __BuildControlTree. That method sets
 * Main.master as the master page and registers a template for the "mc" content placeholder. When
 * the template runs, it creates the UpdPage UpdatePanel, whose own template lays out a hidden
 * complaint code field, a language extender, an actions band, a customer info user control and a
 * part manager. The part manager's DPartList receives nine RCDPartASCX parts, and DPTumCaSabitGrid
 * starts as the active one. A static file dependency list is built by the first constructed
 * instance and shared by all later instances.
 */
namespace ASP {
    /// <summary>
    ///nptemelset_crm_customercomplaintcenter_aspx 的类
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_crm_customercomplaintcenter_aspx : global::ComplaintCenter, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance of the page; once true, the constructor skips
        /// rebuilding the dependency list.
        /// </summary>
        static bool __initialized;
        
        /// <summary>
        /// Holds the result of GetWrappedFileDependencies for the twenty paths listed in the
        /// constructor; FrameworkInitialize passes it to AddWrappedFileDependencies on each
        /// instance.
        /// </summary>
        static object __fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_crm_customercomplaintcenter_aspx() {
            string[] dependencies;
            // Set on every instance before the static check, so each page knows its own virtual
            // path whichever instance built the dependency list.
            this.AppRelativeVirtualPath = "~/NPTemelSet/CRM/CustomerComplaintCenter.aspx";
            if ((global::ASP.nptemelset_crm_customercomplaintcenter_aspx.__initialized == false)) {
                // Twenty entries, indexes 0 to 19: the three master pages, the referenced user
                // controls with their code files, and this page with its code file. The user
                // control files named by the RCDPartASCX FileName values further down do not
                // appear in this list.
                dependencies = new string[20];
                dependencies[0] = "~/NMasterPages/Main.master";
                dependencies[1] = "~/NMasterPages/Basic.master";
                dependencies[2] = "~/NMasterPages/Header.master";
                dependencies[3] = "~/NUserControls/footer.ascx.cs";
                dependencies[4] = "~/NMasterPages/Basic.master.cs";
                dependencies[5] = "~/NMasterPages/Main.master.cs";
                dependencies[6] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
                dependencies[7] = "~/NMasterPages/Header.master.cs";
                dependencies[8] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
                dependencies[9] = "~/NUserControls/footer.ascx";
                dependencies[10] = "~/NUserControls/NPTemelSet/CRM/CRMCustomerInfo.ascx.cs";
                dependencies[11] = "~/NPTemelSet/CRM/CustomerComplaintCenter.aspx.cs";
                dependencies[12] = "~/NPTemelSet/CRM/CustomerComplaintCenter.aspx";
                dependencies[13] = "~/NUserControls/NPTemelSet/CRM/CRMCustomerInfo.ascx";
                dependencies[14] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
                dependencies[15] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
                dependencies[16] = "~/NUserControls/ImageHeader.ascx.cs";
                dependencies[17] = "~/NUserControls/ImageHeader.ascx";
                dependencies[18] = "~/NUserControls/UserShortCutMenu.ascx";
                dependencies[19] = "~/NUserControls/UserShortCutMenu.ascx.cs";
                // Converts the plain paths once into the wrapped form that
                // AddWrappedFileDependencies takes later in FrameworkInitialize.
                global::ASP.nptemelset_crm_customercomplaintcenter_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set after the static field is assigned, so later constructors skip the whole
                // block and reuse the stored list.
                global::ASP.nptemelset_crm_customercomplaintcenter_aspx.__initialized = true;
            }
            // Sits outside the initialization check, so it is applied to each new page instance
            // rather than only to the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnComplaintCode() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnComplaintCode = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnComplaintCode";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRcLangExt() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangExt = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "RcLangExt";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.ActionsBand @__BuildControlPageActions() {
            global::Dorlevel.WEB.UI.ActionsBand @__ctrl;
            
            @__ctrl = new global::Dorlevel.WEB.UI.ActionsBand();
            this.PageActions = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PageActions";
            // GetPageActions is not declared in this class, so it comes from ComplaintCenter; it
            // is subscribed to OnGetActions while the band is created, before the band joins the
            // control tree.
            @__ctrl.OnGetActions += new Dorlevel.WEB.UI.OnGetActions(this.GetPageActions);
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_nptemelset_crm_crmcustomerinfo_ascx @__BuildControlRCCustomerInfo() {
            global::ASP.nusercontrols_nptemelset_crm_crmcustomerinfo_ascx @__ctrl;
            
            @__ctrl = new global::ASP.nusercontrols_nptemelset_crm_crmcustomerinfo_ascx();
            this.RCCustomerInfo = @__ctrl;
            
            // InitializeAsUserControl binds the user control to this page; unlike the other
            // builders, no TemplateControl is assigned here.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "RCCustomerInfo";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControlDPTumCaSabitGrid() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.DPTumCaSabitGrid = @__ctrl;
            
            @__ctrl.ID = "DPTumCaSabitGrid";
            @__ctrl.Description = "";
            @__ctrl.Caption = "";
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/CRM/CrmComplaintCustomersGrid.ascx";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControlDPCustomerRegistration() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.DPCustomerRegistration = @__ctrl;
            
            @__ctrl.ID = "DPCustomerRegistration";
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/CRM/CRMCustomerRegistration.ascx";
            @__ctrl.Description = "";
            @__ctrl.Caption = "";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControlDPComplaintOperation() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.DPComplaintOperation = @__ctrl;
            
            @__ctrl.ID = "DPComplaintOperation";
            @__ctrl.Description = "";
            @__ctrl.Caption = "";
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/CRM/CRMComplaintOperation.ascx";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControlDPChangeCustomerCode() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.DPChangeCustomerCode = @__ctrl;
            
            @__ctrl.ID = "DPChangeCustomerCode";
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/CRM/ComplaintCustomerCodeChange.ascx";
            @__ctrl.Description = "";
            @__ctrl.Caption = "";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControlDPCloseComplaint() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.DPCloseComplaint = @__ctrl;
            
            @__ctrl.ID = "DPCloseComplaint";
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/CRM/CRMCloseComplaint.ascx";
            @__ctrl.Description = "";
            @__ctrl.Caption = "";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControlDPOrientateComplaint() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.DPOrientateComplaint = @__ctrl;
            
            @__ctrl.ID = "DPOrientateComplaint";
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/CRM/CRMComplaintOriantation.ascx";
            @__ctrl.Description = "";
            @__ctrl.Caption = "";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControlDPComplaintList() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.DPComplaintList = @__ctrl;
            
            @__ctrl.ID = "DPComplaintList";
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/CRM/CRMComplaintList.ascx";
            @__ctrl.Description = "";
            @__ctrl.Caption = "";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControlDPActivityList() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.DPActivityList = @__ctrl;
            
            @__ctrl.ID = "DPActivityList";
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/CRM/CRMActivityList.ascx";
            @__ctrl.Description = "";
            @__ctrl.Caption = "";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControlDPActivityDetail() {
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
            
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
            this.DPActivityDetail = @__ctrl;
            
            @__ctrl.ID = "DPActivityDetail";
            @__ctrl.FileName = "~/NUserControls/NPTemelSet/CRM/CRMComplaintActivityView.ascx";
            @__ctrl.Description = "";
            @__ctrl.Caption = "";
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.WebControls.MultiView @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            // First child is the part whose ID matches the ActiveDPartID set on PartManager.
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl1 = this.@__BuildControlDPTumCaSabitGrid();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl2 = this.@__BuildControlDPCustomerRegistration();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl3 = this.@__BuildControlDPComplaintOperation();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl4 = this.@__BuildControlDPChangeCustomerCode();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl5 = this.@__BuildControlDPCloseComplaint();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl6 = this.@__BuildControlDPOrientateComplaint();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl7 = this.@__BuildControlDPComplaintList();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl8 = this.@__BuildControlDPActivityList();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl9 = this.@__BuildControlDPActivityDetail();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Part.RCDPartManager @__BuildControlPartManager() {
            global::Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl;
            
            @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
            this.PartManager = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PartManager";
            // Matches the ID assigned in __BuildControlDPTumCaSabitGrid, so that grid part is the
            // one active at start.
            @__ctrl.ActiveDPartID = "DPTumCaSabitGrid";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 100%");
            // Runs after ID and ActiveDPartID are set, so the nine parts are added to a manager
            // that is already configured.
            this.@__BuildControl__control3(@__ctrl.DPartList);
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.HiddenField @__ctrl1 = this.@__BuildControlhdnComplaintCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl2 = this.@__BuildControlRcLangExt();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <table style=\"width: 100%\">\r\n                <tr>\r\n                    <td" +
                        " colspan=\"2\">\r\n                        "));
            // The actions band is built and added first inside the table, so the GetPageActions
            // subscription exists before the later controls are created.
            global::Dorlevel.WEB.UI.ActionsBand @__ctrl3 = this.@__BuildControlPageActions();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n          " +
                        "          <td colspan=\"2\">\r\n                        "));
            global::ASP.nusercontrols_nptemelset_crm_crmcustomerinfo_ascx @__ctrl4 = this.@__BuildControlRCCustomerInfo();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n          " +
                        "          <td colspan=\"2\">\r\n                        "));
            // Built last, so all nine parts are created after the customer info control.
            global::Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl5 = this.@__BuildControlPartManager();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n    " +
                        "    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdPage() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdPage = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            // The content template only wraps __BuildControl__control2, so none of the inner
            // controls exist until the panel instantiates its template.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "UpdPage";
            // Always mode refreshes the panel's content on every postback, synchronous or
            // asynchronous, rather than only when its own triggers fire.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.UpdatePanel @__ctrl1 = this.@__BuildControlUpdPage();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nptemelset_crm_customercomplaintcenter_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.EnableEventValidation = false;
            @__ctrl.Title = "Untitled Page";
            // InitializeCulture is called here, before any content template is added.
            this.InitializeCulture();
            // The template is stored, not run yet. It is instantiated into the master page's
            // placeholder whose ID is "mc".
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Relies on the constructor having already run for at least one instance, since that
            // is where __fileDependencies is assigned.
            this.AddWrappedFileDependencies(global::ASP.nptemelset_crm_customercomplaintcenter_aspx.@__fileDependencies);
            // ValidateInput marks the request collections so they are checked when they are read
            // later in the request.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 2039310094;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    ///FastObjectFactory_app_web_customercomplaintcenter_aspx_1e12a93f 的类
    ///</summary>
    internal class FastObjectFactory_app_web_customercomplaintcenter_aspx_1e12a93f {
        /// <summary>
        /// Private and empty, so the class cannot be instantiated from outside and is used only
        /// through its static member.
        /// </summary>
        private FastObjectFactory_app_web_customercomplaintcenter_aspx_1e12a93f() {
        }

        /// <summary>
        /// Returns a new page through the parameterless constructor, so each call goes through the
        /// virtual path assignment and the static dependency check.
        /// </summary>
        private static object Create_ASP_nptemelset_crm_customercomplaintcenter_aspx() {
            return new global::ASP.nptemelset_crm_customercomplaintcenter_aspx();
        }
    }
}
