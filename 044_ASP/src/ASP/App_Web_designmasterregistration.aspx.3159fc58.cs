/*
 * Builds the control tree of the design master registration page on top of the
 * DesignMasterRegistration base class. The constructor fills shared static state once: a string
 * resource and a wrapped list of file dependencies. Later instances reuse that state.
 * FrameworkInitialize then points the page at the resource, builds the tree and registers the
 * dependencies. The tree puts the page body into the master page placeholder "mc" as an
 * UpdatePanel holding an action band, a part manager with six parts and three image buttons. Each
 * builder stores its new control in the matching protected field, which is how the base class
 * reaches these controls.
 */
#pragma warning disable 1591

namespace ASP {
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.SessionState;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    using System.Web.Caching;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Part;
    using Dorlevel.WEB.UI.Common;
    using Infragistics.WebUI.WebDataInput;
    using Dorlevel.Core.UI.Actions;
    using Dorlevel.Catalog;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;

    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nptemelset_design_designmasterregistration_aspx : global::DesignMasterRegistration, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once a constructor has filled the two statics below; while it is false,
        /// each new instance performs the fill.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// The page's string resource, read once in the constructor; FrameworkInitialize passes it
        /// to SetStringResourcePointer so CreateResourceBasedLiteralControl can cut markup slices
        /// out of it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the dependency paths, added to every instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        #line hidden
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nptemelset_design_designmasterregistration_aspx() {
            // The 30-entry array is rebuilt on every construction but only consumed while
            // __initialized is false; it lists the master pages, user controls, their code files
            // and this page's own markup and code file.
            string[] fileDependencies = new string[30];
            fileDependencies[0] = "~/NUserControls/NPTemelSet/Design/RCDesignGeneral.ascx";
            fileDependencies[1] = "~/NMasterPages/Basic.master";
            fileDependencies[2] = "~/NUserControls/NPTemelSet/Design/Program.ascx";
            fileDependencies[3] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
            fileDependencies[4] = "~/NMasterPages/Header.master";
            fileDependencies[5] = "~/NUserControls/NPTemelSet/Design/RCDesignRegistration.ascx";
            fileDependencies[6] = "~/NUserControls/NPTemelSet/Design/Controls.ascx";
            fileDependencies[7] = "~/NMasterPages/Basic.master.cs";
            fileDependencies[8] = "~/NUserControls/NPTemelSet/Design/PropertyGridControl.ascx.cs";
            fileDependencies[9] = "~/NUserControls/NPTemelSet/Design/RCDesignRegistration.ascx.cs";
            fileDependencies[10] = "~/NUserControls/NPTemelSet/Design/PropertyGridControl.ascx";
            fileDependencies[11] = "~/NUserControls/footer.ascx.cs";
            fileDependencies[12] = "~/NUserControls/UserShortCutMenu.ascx";
            fileDependencies[13] = "~/NMasterPages/Main.master.cs";
            fileDependencies[14] = "~/NUserControls/UserShortCutMenu.ascx.cs";
            fileDependencies[15] = "~/NMasterPages/Header.master.cs";
            fileDependencies[16] = "~/NUserControls/NPTemelSet/Design/RCDesignPage.ascx";
            fileDependencies[17] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
            fileDependencies[18] = "~/NUserControls/footer.ascx";
            fileDependencies[19] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
            fileDependencies[20] = "~/NUserControls/NPTemelSet/Design/RCDesignGeneral.ascx.cs";
            fileDependencies[21] = "~/NUserControls/NPTemelSet/Design/Program.ascx.cs";
            fileDependencies[22] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
            fileDependencies[23] = "~/NUserControls/NPTemelSet/Design/RCDesignPage.ascx.cs";
            fileDependencies[24] = "~/NUserControls/ImageHeader.ascx.cs";
            fileDependencies[25] = "~/NUserControls/NPTemelSet/Design/Controls.ascx.cs";
            fileDependencies[26] = "~/NMasterPages/Main.master";
            fileDependencies[27] = "~/NUserControls/ImageHeader.ascx";
            fileDependencies[28] = "~/NPTemelSet/Design/DesignMasterRegistration.aspx.cs";
            fileDependencies[29] = "~/NPTemelSet/Design/DesignMasterRegistration.aspx";
            this.AppRelativeVirtualPath = "~/NPTemelSet/Design/DesignMasterRegistration.aspx";
            if ((global::ASP.nptemelset_design_designmasterregistration_aspx.@__initialized == false)) {
                global::ASP.nptemelset_design_designmasterregistration_aspx.@__stringResource = this.ReadStringResource();
                global::ASP.nptemelset_design_designmasterregistration_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                global::ASP.nptemelset_design_designmasterregistration_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so this allows 30,000,000 seconds; it is set on every
            // instance, outside the one-time block.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Creates the action band and subscribes getPageActions to OnGetActions, so the band
        /// obtains its entries from the page's DoBindLocalActions list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::Dorlevel.WEB.UI.ActionsBand @__BuildControlactionBand1() {
    global::Dorlevel.WEB.UI.ActionsBand @__ctrl;
    @__ctrl = new global::Dorlevel.WEB.UI.ActionsBand();
    this.actionBand1 = @__ctrl;

    @__ctrl.TemplateControl = this;
    @__ctrl.ApplyStyleSheetSkin(this);
    @__ctrl.ID = "actionBand1";
    @__ctrl.OnGetActions += getPageActions;
    return @__ctrl;
}

        /// <summary>
        /// Each part builder creates an RCDPartASCX, stores it in its field and gives it an ID and
        /// the user control path it loads; the ID strings are the keys the code-behind passes to
        /// dpm1.ActivateDPart and compares with ActiveDPartID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControldesignList() {
    global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
    @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
    this.designList = @__ctrl;
    
    @__ctrl.ID = "designList";
    @__ctrl.FileName = "~/NUserControls/NPTemelSet/Design/RCDesignList.ascx";
    ((global::Dorlevel.WEB.UI.Part.RCDPartControl)(@__ctrl)).Caption = "Dizayn Listesi";

    return @__ctrl;
}

        /// <summary>
        /// The registration step of the wizard; Next from here saves its control and moves to
        /// designGeneral.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControldesignRegister() {
    global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
    @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
    this.designRegister = @__ctrl;
    
    @__ctrl.ID = "designRegister";
    @__ctrl.FileName = "~/NUserControls/NPTemelSet/Design/RCDesignRegistration.ascx";
    ((global::Dorlevel.WEB.UI.Part.RCDPartControl)(@__ctrl)).Caption = "Dizayn Kayıt Giriş Ekranı";

    return @__ctrl;
}

        /// <summary>
        /// Unlike the list, register, general and page parts, this part and designExport get no
        /// Caption here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControldesignGeneralSimple() {
    global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
    @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
    this.designGeneralSimple = @__ctrl;

    @__ctrl.ID = "designGeneralSimple";
    @__ctrl.FileName = "~/NUserControls/NPTemelSet/Design/RCDesignGeneralSimple.ascx";
    
    return @__ctrl;
}

        /// <summary>
        /// The general-information step; its caption is replaced by one ending in DesignName each
        /// time the part is activated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControldesignGeneral() {
    global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
    @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
    this.designGeneral = @__ctrl;
    
    @__ctrl.ID = "designGeneral";
    @__ctrl.FileName = "~/NUserControls/NPTemelSet/Design/RCDesignGeneral.ascx";
    ((global::Dorlevel.WEB.UI.Part.RCDPartControl)(@__ctrl)).Caption = "Dizayn Kayıt Genel Bilgiler";
    
    return @__ctrl;
}

        /// <summary>
        /// Shown by the exportDesign action in the code-behind.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControldesignExport() {
    global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
    @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
    this.designExport = @__ctrl;
    
    @__ctrl.ID = "designExport";
    @__ctrl.FileName = "~/NUserControls/NPTemelSet/Design/RCDesignExport.ascx";
    
    return @__ctrl;
}

        /// <summary>
        /// The part the manager shows first, because dpm1's ActiveDPartID is set to this ID; on
        /// activation its caption gains DesignName as a suffix.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControldesignPage() {
    global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
    @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
    this.designPage = @__ctrl;
    
    @__ctrl.ID = "designPage";
    @__ctrl.FileName = "~/NUserControls/NPTemelSet/Design/RCDesignPage.ascx";
    ((global::Dorlevel.WEB.UI.Part.RCDPartControl)(@__ctrl)).Caption = "Dizayn Tasarım Ekranı";

    return @__ctrl;
}

        /// <summary>
        /// Fills the manager's DPartList with the six parts in the order list, register, general
        /// simple, general, export, page, with whitespace literals between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
private void @__BuildControl__control3(global::System.Web.UI.WebControls.MultiView @__ctrl) {
    System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

    global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl1;
    @__ctrl1 = this.@__BuildControldesignList();
    @__parser.AddParsedSubObject(@__ctrl1);

    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

    global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl2;
    @__ctrl2 = this.@__BuildControldesignRegister();
    @__parser.AddParsedSubObject(@__ctrl2);

    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

    global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl3;
    @__ctrl3 = this.@__BuildControldesignGeneralSimple();
    @__parser.AddParsedSubObject(@__ctrl3);

    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

    global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl4;
    @__ctrl4 = this.@__BuildControldesignGeneral();
    @__parser.AddParsedSubObject(@__ctrl4);

    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

    global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl5;
    @__ctrl5 = this.@__BuildControldesignExport();
    @__parser.AddParsedSubObject(@__ctrl5);

    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                \r\n                                \r\n                                \r\n                                "));

    global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl6;
    @__ctrl6 = this.@__BuildControldesignPage();
    @__parser.AddParsedSubObject(@__ctrl6);

    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
}

        /// <summary>
        /// Creates the part manager, makes designPage the active part, sets full width and then
        /// fills its part list through __BuildControl__control3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::Dorlevel.WEB.UI.Part.RCDPartManager @__BuildControldpm1() {
    global::Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl;
    @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
    this.dpm1 = @__ctrl;
    
    @__ctrl.TemplateControl = this;
    @__ctrl.ApplyStyleSheetSkin(this);
    @__ctrl.ID = "dpm1";
    // This ID has to equal one of the part IDs added by __BuildControl__control3, here the last
    // one, designPage.
    @__ctrl.ActiveDPartID = "designPage";
#pragma warning disable 612, 618
    @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
#pragma warning restore 612, 618

    this.@__BuildControl__control3(@__ctrl.DPartList);

    return @__ctrl;
}

        /// <summary>
        /// Back button with a custom image, hidden at start; dpm1_OnDPartActivate shows it for the
        /// register and general steps.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlRCImgButtonBack() {
    global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
    @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
    this.RCImgButtonBack = @__ctrl;
    
    @__ctrl.TemplateControl = this;
    @__ctrl.ApplyStyleSheetSkin(this);
    @__ctrl.ID = "RCImgButtonBack";
    @__ctrl.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
    @__ctrl.CustomImageURL = "~/NImages/NButtons/back_24x24.png";
    
#pragma warning disable 612, 618
    @__ctrl.Visible = false;
#pragma warning restore 612, 618

    return @__ctrl;
}

        /// <summary>
        /// Next button with a custom image, hidden at start; the activation handler shows it and
        /// sets its text per step.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlRCImgButtonNext() {
    global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
    @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
    this.RCImgButtonNext = @__ctrl;
    
    @__ctrl.TemplateControl = this;
    @__ctrl.ApplyStyleSheetSkin(this);
    @__ctrl.ID = "RCImgButtonNext";
    @__ctrl.ButtonType = global::Dorlevel.WEB.UI.Common.RCImgButtonType.Custom;
    @__ctrl.CustomImageURL = "~/NImages/NButtons/next_24x24.png";
    
#pragma warning disable 612, 618
    @__ctrl.Visible = false;
#pragma warning restore 612, 618

    return @__ctrl;
}

        /// <summary>
        /// Text-only button, hidden at start like the other two buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlRCImgButtonSave() {
    global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
    @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
    this.RCImgButtonSave = @__ctrl;
    
    @__ctrl.TemplateControl = this;
    @__ctrl.ApplyStyleSheetSkin(this);
    @__ctrl.ID = "RCImgButtonSave";
    @__ctrl.Text = "Tamamla";
    
#pragma warning disable 612, 618
    @__ctrl.Visible = false;
#pragma warning restore 612, 618

    return @__ctrl;
}

        /// <summary>
        /// Fills the UpdatePanel's template: an HTML table whose first row holds the action band
        /// and whose next row holds the part manager followed by the back, next and save buttons in
        /// their own cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
    System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            \r\n            \r\n            \r\n            <table style=\"width: 100%\">\r\n     "+
                "           <tr>\r\n                    <td>\r\n                        "));

    global::Dorlevel.WEB.UI.ActionsBand @__ctrl1;
    @__ctrl1 = this.@__BuildControlactionBand1();
    @__parser.AddParsedSubObject(@__ctrl1);

    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n   "+
                "                 <td style=\"width: 100%\">\r\n                        "));

    global::Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl2;
    @__ctrl2 = this.@__BuildControldpm1();
    @__parser.AddParsedSubObject(@__ctrl2);

    // Takes 320 characters from offset 0 of the string resource; the later call starts at offset
    // 320 and takes 261, so the two slices are contiguous and cover characters 0 through 580.
    @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 320, true));

    global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl3;
    @__ctrl3 = this.@__BuildControlRCImgButtonBack();
    @__parser.AddParsedSubObject(@__ctrl3);

    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td align=\"lef"+
                "t\">\r\n                                    "));

    global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl4;
    @__ctrl4 = this.@__BuildControlRCImgButtonNext();
    @__parser.AddParsedSubObject(@__ctrl4);

    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                 <td align=\""+
                "left\">\r\n                                    "));

    global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl5;
    @__ctrl5 = this.@__BuildControlRCImgButtonSave();
    @__parser.AddParsedSubObject(@__ctrl5);

    @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(320, 261, true));
}

        /// <summary>
        /// The content is given as a template delegate to __BuildControl__control2, so the band,
        /// manager and buttons are created only when the panel instantiates its template, not when
        /// this method runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
    global::System.Web.UI.UpdatePanel @__ctrl;
    @__ctrl = new global::System.Web.UI.UpdatePanel();
    this.UpdatePanel1 = @__ctrl;
    
    @__ctrl.TemplateControl = this;
    @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
    @__ctrl.ID = "UpdatePanel1";
    // Always makes the panel re-render on every asynchronous postback of the page, not only on its
    // own triggers.
    @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Always;

    return @__ctrl;
}

        /// <summary>
        /// Markup for the "mc" placeholder: relative script and stylesheet references followed by
        /// the update panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
    System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    <script type=\"text/javascript\" src=\"js/MagicControlHandler.js\"></script>\r\n\r"+
                "\n    <link href=\"css/MagicControlHandler.css\" rel=\"stylesheet\" type=\"text/css\" />\r\n" +
                "    \r\n    "));

    global::System.Web.UI.UpdatePanel @__ctrl1;
    @__ctrl1 = this.@__BuildControlUpdatePanel1();
    @__parser.AddParsedSubObject(@__ctrl1);

    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
}

        /// <summary>
        /// Sets the master page, title and disabled event validation, runs InitializeCulture, and
        /// then registers Content1 under "mc"; because this runs inside FrameworkInitialize,
        /// MasterPageFile is in place before the master page is applied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
private void @__BuildControlTree(global::ASP.nptemelset_design_designmasterregistration_aspx @__ctrl) {
    @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
    @__ctrl.Title = "Untitled Page";
    @__ctrl.EnableEventValidation = false;
    this.InitializeCulture();
    this.AddContentTemplate("mc", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));

    System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
}

        /// <summary>
        /// The resource pointer must be set before the tree is built, because the resource-based
        /// literals read from it; request validation is switched on last, for input read after this
        /// point.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
protected override void FrameworkInitialize() {
    base.FrameworkInitialize();
    this.SetStringResourcePointer(global::ASP.nptemelset_design_designmasterregistration_aspx.@__stringResource, 0);
    this.@__BuildControlTree(this);
    this.AddWrappedFileDependencies(global::ASP.nptemelset_design_designmasterregistration_aspx.@__fileDependencies);
    this.Request.ValidateInput();
}

        /// <summary>
        /// Returns a fixed number as this page type's hash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
public override int GetTypeHashCode() {
    return -1132765745;
}

        /// <summary>
        /// Passes the request unchanged to the base Page pipeline.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
public override void ProcessRequest(System.Web.HttpContext context) {
    base.ProcessRequest(context);
}
    }
}

namespace __ASP {
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.SessionState;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    using System.Web.Caching;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Part;
    using Dorlevel.WEB.UI.Common;
    using Infragistics.WebUI.WebDataInput;
    
    
    
    /// <summary>
    /// The private empty constructor keeps the class from being instantiated; its only method
    /// returns a new instance of the page on each call.
    /// </summary>
    internal class FastObjectFactory_app_web_designmasterregistration_aspx_3159fc58 {
        
        private FastObjectFactory_app_web_designmasterregistration_aspx_3159fc58() {
        }
        
        private static object Create_ASP_nptemelset_design_designmasterregistration_aspx() {
            return new global::ASP.nptemelset_design_designmasterregistration_aspx();
        }
    }
}
#pragma warning restore 1591
