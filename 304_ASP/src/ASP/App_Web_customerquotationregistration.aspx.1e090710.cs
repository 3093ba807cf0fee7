/*
 * Builds the control tree for the customer quotation registration page and serves it as an HTTP
 * handler. The constructor sets the page's virtual path. Through static fields, the first instance
 * also computes the list of files the page depends on. FrameworkInitialize calls
 * __BuildControlTree, which sets the master page and gives the "mc" content placeholder a
 * template. That template nests a panel, then an update panel, then a tabbed wizard viewer with
 * four part views, each wrapping one user control, followed by a clear link. Each builder stores
 * its control in the matching protected field of the base page, so the code-behind can reach it.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// Concrete page class: it inherits the code-behind's fields and handlers and adds the
    /// tree-building members. The fields it assigns (masterInfo, PVMasterInfo and the rest) are
    /// declared in the base class.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_rq_customerquotationregistration_aspx : global::NPTemelSet_RQ_CustomerQuotationRegistration, System.Web.IHttpHandler {
        
        #line hidden

        /// <summary>
        /// Shared by all instances and false until the first constructor run has filled
        /// __fileDependencies, so the list below is built once per application domain.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Wrapped dependency list built from the paths below; FrameworkInitialize attaches it to
        /// every instance.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public nptemelset_rq_customerquotationregistration_aspx() {
            // App-relative path of the page markup, set on every instance.
            this.AppRelativeVirtualPath = "~/NPTemelSet/RQ/CustomerQuotationRegistration.aspx";
            if ((global::ASP.nptemelset_rq_customerquotationregistration_aspx.@__initialized == false)) {
                // The list covers the page markup and its code, the master pages, and each user
                // control together with its code file. GetWrappedFileDependencies packages them
                // into an object that AddWrappedFileDependencies accepts later.
                global::ASP.nptemelset_rq_customerquotationregistration_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] {
                        "~/NUserControls/NPCommon/ObjectPersistency.ascx.cs",
                        "~/NPTemelSet/RQ/CustomerQuotationRegistration.aspx",
                        "~/NMasterPages/Basic.master",
                        "~/NMasterPages/Basic.master.cs",
                        "~/NUserControls/NPCommon/QuickInputEditor.ascx",
                        "~/NUserControls/NPTemelSet/RQ/RQConditionInfo.ascx.cs",
                        "~/NUserControls/ImageHeader.ascx.cs",
                        "~/NUserControls/footer.ascx.cs",
                        "~/NUserControls/NPTemelSet/RQ/CustomerCodeEx.ascx",
                        "~/NUserControls/UserShortCutMenu.ascx",
                        "~/NMasterPages/Main.master.cs",
                        "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs",
                        "~/NMasterPages/Header.master.cs",
                        "~/NUserControls/NPTemelSet/RQ/RQQuickInput.ascx",
                        "~/NUserControls/NPTemelSet/RQ/RQQuickInput.ascx.cs",
                        "~/NUserControls/footer.ascx",
                        "~/NMasterPages/Header.master",
                        "~/NUserControls/CollapsibleUserShortCutMenu.ascx",
                        "~/NUserControls/NPCommon/ObjectPersistency.ascx",
                        "~/NUserControls/NPTemelSet/RQ/RQTotalsInfo.ascx",
                        "~/NPTemelSet/RQ/CustomerQuotationRegistration.aspx.cs",
                        "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs",
                        "~/NUserControls/NPCommon/QuickInputEditor.ascx.cs",
                        "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx",
                        "~/NUserControls/NPTemelSet/RQ/RQTotalsInfo.ascx.cs",
                        "~/NUserControls/NPTemelSet/RQ/RQConditionInfo.ascx",
                        "~/NUserControls/NPTemelSet/RQ/RQMasterInfo.ascx",
                        "~/NUserControls/NPTemelSet/RQ/RQMasterInfo.ascx.cs",
                        "~/NUserControls/ImageHeader.ascx",
                        "~/NUserControls/NPTemelSet/RQ/CustomerCodeEx.ascx.cs",
                        "~/NUserControls/UserShortCutMenu.ascx.cs",
                        "~/NMasterPages/Main.master"});
                global::ASP.nptemelset_rq_customerquotationregistration_aspx.@__initialized = true;
            }
            // Raises the server script timeout, which is measured in seconds, to a very large
            // value on each instance, so long requests on this page are not cut off by that
            // timeout.
            this.Server.ScriptTimeout = 30000000;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed value for this type, the same for every instance and request.
            return -1347473489;
        }

        /// <summary>
        /// Creates the master-information user control, stores it in masterInfo, and binds it to
        /// this page before setting its ID and properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private nusercontrols_nptemelset_rq_rqmasterinfo_ascx @__BuildControlmasterInfo() {
            nusercontrols_nptemelset_rq_rqmasterinfo_ascx @__ctrl;
            @__ctrl = new nusercontrols_nptemelset_rq_rqmasterinfo_ascx();
            this.masterInfo = @__ctrl;
            // Links the control to the page before its ID and property values are assigned.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "masterInfo";
            // The master-information control starts out rendered read-only.
            @__ctrl.DrawReadOnly = true;
            // Initial document number. DoFormLoad replaces it with the DocNo post parameter when
            // PostParameters is assigned.
            @__ctrl.DocumentNumber = "000000000000001";
            return @__ctrl;
        }

        /// <summary>
        /// Wraps the master-information control in a part view with a PageView step type. The
        /// condition and item views use WizardStep instead, and the totals view uses FinishStep.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Container.RCPagePartView @__BuildControlPVMasterInfo() {
            global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCPagePartView();
            this.PVMasterInfo = @__ctrl;
            @__ctrl.ID = "PVMasterInfo";
            @__ctrl.StepType = global::Dorlevel.WEB.UI.Container.PagePartViewerStepTypes.PageView;
            @__ctrl.Caption = "Üst Bilgiler";
            // Children are added through IParserAccessor in markup order: a whitespace literal,
            // then the user control, then another whitespace literal.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl0);
            @__ctrl0.Text = "\r\n                            ";
            nusercontrols_nptemelset_rq_rqmasterinfo_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlmasterInfo();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl2.Text = "\r\n                        ";
            return @__ctrl;
        }

        /// <summary>
        /// Same pattern as the master-information builder, for the condition control, except that
        /// no document number is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private nusercontrols_nptemelset_rq_rqconditioninfo_ascx @__BuildControlcondInfo() {
            nusercontrols_nptemelset_rq_rqconditioninfo_ascx @__ctrl;
            @__ctrl = new nusercontrols_nptemelset_rq_rqconditioninfo_ascx();
            this.condInfo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "condInfo";
            @__ctrl.DrawReadOnly = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Container.RCPagePartView @__BuildControlPVCondInfo() {
            global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCPagePartView();
            this.PVCondInfo = @__ctrl;
            @__ctrl.ID = "PVCondInfo";
            // This view is a middle wizard step. DoFormLoad shows or hides it through ShowStep,
            // based on IsConditionActive.
            @__ctrl.StepType = global::Dorlevel.WEB.UI.Container.PagePartViewerStepTypes.WizardStep;
            @__ctrl.Caption = "Koşul Bilgileri";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl0);
            @__ctrl0.Text = "\r\n                            ";
            nusercontrols_nptemelset_rq_rqconditioninfo_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlcondInfo();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl2.Text = "\r\n                        ";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private nusercontrols_nptemelset_rq_rqquickinput_ascx @__BuildControlquickInput() {
            nusercontrols_nptemelset_rq_rqquickinput_ascx @__ctrl;
            @__ctrl = new nusercontrols_nptemelset_rq_rqquickinput_ascx();
            this.quickInput = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "quickInput";
            // The item-entry control starts with DrawEnabled false. The other three controls set
            // DrawReadOnly true instead.
            @__ctrl.DrawEnabled = false;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Container.RCPagePartView @__BuildControlPVQuickInput() {
            global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCPagePartView();
            this.PVQuickInput = @__ctrl;
            @__ctrl.ID = "PVQuickInput";
            @__ctrl.StepType = global::Dorlevel.WEB.UI.Container.PagePartViewerStepTypes.WizardStep;
            @__ctrl.Caption = "Kalem Bilgileri";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl0);
            @__ctrl0.Text = "\r\n                            ";
            nusercontrols_nptemelset_rq_rqquickinput_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlquickInput();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl2.Text = "\r\n                        ";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private nusercontrols_nptemelset_rq_rqtotalsinfo_ascx @__BuildControltotalInfo() {
            nusercontrols_nptemelset_rq_rqtotalsinfo_ascx @__ctrl;
            @__ctrl = new nusercontrols_nptemelset_rq_rqtotalsinfo_ascx();
            this.totalInfo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "totalInfo";
            @__ctrl.DrawReadOnly = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Container.RCPagePartView @__BuildControlPVTotalInfo() {
            global::Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCPagePartView();
            this.PVTotalInfo = @__ctrl;
            @__ctrl.ID = "PVTotalInfo";
            // FinishStep marks the totals view as the last of the four steps.
            @__ctrl.StepType = global::Dorlevel.WEB.UI.Container.PagePartViewerStepTypes.FinishStep;
            @__ctrl.Caption = "Toplam Bilgileri";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl0);
            @__ctrl0.Text = "\r\n                            ";
            nusercontrols_nptemelset_rq_rqtotalsinfo_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControltotalInfo();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl2.Text = "\r\n                        ";
            return @__ctrl;
        }

        /// <summary>
        /// Fills the viewer's PagePartViews container with the four part views in this order:
        /// master, condition, items, totals. DoFormLoad and the default-data handler fetch views by
        /// index 0, 1 and 3, so reordering these calls would change which control those lookups
        /// find.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(System.Web.UI.WebControls.MultiView @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl0;
            @__ctrl0 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl0);
            @__ctrl0.Text = "\r\n                        ";
            Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl2;
            @__ctrl2 = this.@__BuildControlPVMasterInfo();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl4.Text = "\r\n                        ";
            Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl6;
            @__ctrl6 = this.@__BuildControlPVCondInfo();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__ctrl8.Text = "\r\n                        ";
            Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl10;
            @__ctrl10 = this.@__BuildControlPVQuickInput();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__ctrl12.Text = "\r\n                        ";
            Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl14;
            @__ctrl14 = this.@__BuildControlPVTotalInfo();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__ctrl16.Text = "\r\n                    ";
        }

        /// <summary>
        /// Builds the tabbed wizard viewer, opens it on the master-information view, and fills its
        /// views through __BuildControl__control3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Container.RCPagePartViewer @__BuildControlPagePartViewer() {
            global::Dorlevel.WEB.UI.Container.RCPagePartViewer @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCPagePartViewer();
            this.PagePartViewer = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The stylesheet theme skin is applied before the explicit property values below, so
            // those values override the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PagePartViewer";
            @__ctrl.ActivePagePartViewID = "PVMasterInfo";
            @__ctrl.DisplayMode = global::Dorlevel.WEB.UI.Container.PagePartViewerDisplayMode.Tabbed;
            // The tab button panel is fixed at 250 pixels wide.
            @__ctrl.TabbedButtonsPanelWidth = new System.Web.UI.WebControls.Unit(250, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ShowWizard = true;
            // The viewer's own PagePartViews collection is passed in, so the part views become
            // children of that container rather than of the viewer itself.
            this.@__BuildControl__control3(@__ctrl.PagePartViews);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the clear link, whose click is wired to clearRQClick in the code-behind.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlclearRQ() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.clearRQ = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "clearRQ";
            @__ctrl.Text = "Temizle";
            // Clicking skips page validation, so clearing still works while the wizard holds
            // invalid input.
            @__ctrl.CausesValidation = false;
            @__ctrl.Click += new global::System.EventHandler(this.clearRQClick);
            return @__ctrl;
        }

        /// <summary>
        /// Template body of the update panel: the viewer, followed by the clear link inside a
        /// paragraph.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n                ";
            global::Dorlevel.WEB.UI.Container.RCPagePartViewer @__ctrl3;
            @__ctrl3 = this.@__BuildControlPagePartViewer();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl5.Text = "\r\n                <p>\r\n                    ";
            System.Web.UI.WebControls.LinkButton @__ctrl7;
            @__ctrl7 = this.@__BuildControlclearRQ();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__ctrl9.Text = "\r\n                </p>\r\n            ";
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlupMain() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upMain = @__ctrl;
            // The content is a template built from __BuildControl__control2, so the viewer and
            // clear link are created when the update panel instantiates its content, not at this
            // point.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "upMain";
            // With Conditional mode and ChildrenAsTriggers, an asynchronous postback refreshes
            // this panel only when a control inside it posts back or when Update is called.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ChildrenAsTriggers = true;
            return @__ctrl;
        }

        /// <summary>
        /// Outer panel that holds the update panel between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlContainer() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlContainer = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlContainer";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n        ";
            System.Web.UI.UpdatePanel @__ctrl3;
            @__ctrl3 = this.@__BuildControlupMain();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl5.Text = "\r\n    ";
            return @__ctrl;
        }

        /// <summary>
        /// Content for the master page's "mc" placeholder, consisting of the container panel alone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlc1(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n    ";
            System.Web.UI.WebControls.Panel @__ctrl3;
            @__ctrl3 = this.@__BuildControlpnlContainer();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl5.Text = "\r\n";
        }

        /// <summary>
        /// Sets page-level settings, then registers the "mc" content template. The content itself
        /// is built from that template later.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(nptemelset_rq_customerquotationregistration_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
            @__ctrl.Title = "Untitled Page";
            // With event validation off, posted event arguments are not checked against the values
            // registered during rendering.
            @__ctrl.EnableEventValidation = false;
            // Culture is initialized before the content template is registered.
            this.InitializeCulture();
            this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlc1)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = "\r\n";
        }

        /// <summary>
        /// Builds the control tree, attaches the shared dependency list, and then turns on
        /// validation of the request's input collections for this request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Hands request processing to the base page unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    /// Holds a static method that returns a new page instance on each call. The private constructor
    /// keeps the class itself from being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_customerquotationregistration_aspx_1e090710 {
        
        private FastObjectFactory_app_web_customerquotationregistration_aspx_1e090710() {
        }
        
        #region Factory specific Create???? method
        private static object Create_ASP_nptemelset_rq_customerquotationregistration_aspx() {
            return new global::ASP.nptemelset_rq_customerquotationregistration_aspx();
        }
        #endregion
    }
}

#pragma warning restore 1591
