/*
 * Builds the customer accounts page's control tree at run time and serves it as an HTTP handler.
 * The constructor builds the list of page, master, user-control and code files the page depends on
 * once per process, and sets the script timeout on every instance. FrameworkInitialize drives the
 * build: it sets the master page and culture, registers a content template for the "mc"
 * placeholder, attaches the shared dependency list and turns on request validation. That template
 * adds a language bag and an UpdatePanel. The panel holds an actions band, an account-info block
 * and a part manager with five named parts, each given a user-control path.
 */
namespace ASP {
using System.Web;
using System.Web.Caching;
using System.Web.Compilation;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Profile;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Data.Odbc;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Part;
using Control = System.Web.UI.Control;
using System.Web.Security.AntiXss;


[global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public class nptemelset_customer_accounts_aspx : global::NPTemelSet_Customer_Accounts, System.Web.IHttpHandler {
    
    /// <summary>
    /// Static, so shared by every instance of the page. It is set to true only after
    /// __fileDependencies is stored, and from then on the constructor skips rebuilding the list.
    /// </summary>
    private static bool @__initialized;
    
    /// <summary>
    /// Holds whatever GetWrappedFileDependencies returns. It is typed as object because the page
    /// only hands it back to AddWrappedFileDependencies in FrameworkInitialize and never reads it.
    /// </summary>
    private static object @__fileDependencies;
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public nptemelset_customer_accounts_aspx() {
        string[] dependencies;
        this.AppRelativeVirtualPath = "~/NPTemelSet/Customer/Accounts.aspx";
        if ((global::ASP.nptemelset_customer_accounts_aspx.@__initialized == false)) {
            // The array size must equal the number of entries below, indices 0 to 33. Adding a
            // dependency without growing the array throws IndexOutOfRangeException on the first
            // request.
            dependencies = new string[34];
            dependencies[0] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
            dependencies[1] = "~/NMasterPages/Header.master";
            dependencies[2] = "~/NUserControls/NPTemelSet/Customer/AccRemainingAmount.ascx";
            dependencies[3] = "~/NUserControls/NPTemelSet/CRM/CRMCustomerCustomFields.ascx.cs";
            dependencies[4] = "~/NUserControls/NPCommon/InfoDisplay.ascx.cs";
            dependencies[5] = "~/NUserControls/NPTemelSet/Customer/AccountInfo.ascx";
            dependencies[6] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
            dependencies[7] = "~/NMasterPages/Header.master.cs";
            dependencies[8] = "~/NUserControls/UserShortCutMenu.ascx.cs";
            dependencies[9] = "~/NPTemelSet/Customer/Accounts.aspx";
            dependencies[10] = "~/NUserControls/NPTemelSet/Customer/AccountCard.ascx.cs";
            dependencies[11] = "~/NUserControls/NPCommon/InfoDisplay.ascx";
            dependencies[12] = "~/NUserControls/footer.ascx.cs";
            dependencies[13] = "~/NMasterPages/Basic.master.cs";
            dependencies[14] = "~/NUserControls/NPTemelSet/Customer/AccountInfo.ascx.cs";
            dependencies[15] = "~/NUserControls/NPTemelSet/CRM/CRMCustomerCustomFields.ascx";
            dependencies[16] = "~/NUserControls/footer.ascx";
            dependencies[17] = "~/NUserControls/UserShortCutMenu.ascx";
            dependencies[18] = "~/NUserControls/ImageHeader.ascx";
            dependencies[19] = "~/NUserControls/ImageHeader.ascx.cs";
            dependencies[20] = "~/NUserControls/NPTemelSet/Customer/AccTransactionList.ascx";
            dependencies[21] = "~/NUserControls/NPTemelSet/Customer/AccountList.ascx.cs";
            dependencies[22] = "~/NUserControls/NPTemelSet/Customer/AccountList.ascx";
            dependencies[23] = "~/NUserControls/NPCommon/SearchEditor.ascx";
            dependencies[24] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
            dependencies[25] = "~/NUserControls/NPCommon/SearchEditor.ascx.cs";
            dependencies[26] = "~/NUserControls/NPTemelSet/Customer/AccRemainingAmount.ascx.cs";
            dependencies[27] = "~/NUserControls/NPTemelSet/Customer/AccTransactionList.ascx.cs";
            dependencies[28] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
            dependencies[29] = "~/NUserControls/NPTemelSet/Customer/AccountCard.ascx";
            dependencies[30] = "~/NMasterPages/Basic.master";
            dependencies[31] = "~/NPTemelSet/Customer/Accounts.aspx.cs";
            dependencies[32] = "~/NMasterPages/Main.master";
            dependencies[33] = "~/NMasterPages/Main.master.cs";
            // Wrapped once here and reused by every later instance, so the list of 34 paths is not
            // rebuilt per request.
            global::ASP.nptemelset_customer_accounts_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
            global::ASP.nptemelset_customer_accounts_aspx.@__initialized = true;
        }
        // ScriptTimeout is in seconds. It sits outside the once-only block, so it is reapplied
        // each time a page instance is constructed.
        this.Server.ScriptTimeout = 30000000;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControl__control1() {
        global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
        this.@LangBag = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "LangBag";
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.ActionsBand @__BuildControl__control2() {
        global::Dorlevel.WEB.UI.ActionsBand @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.ActionsBand();
        this.@Actions = @__ctrl;
        @__ctrl.TemplateControl = this;
        // Applies the page theme's skin for this control type before the ID and event handler are
        // set.
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "Actions";
        // Subscribes the page's DoOnGetActions, so the band asks the page for the actions it
        // shows.
        @__ctrl.OnGetActions += new Dorlevel.WEB.UI.OnGetActions(this.DoOnGetActions);
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private nusercontrols_nptemelset_customer_accountinfo_ascx @__BuildControl__control3() {
        nusercontrols_nptemelset_customer_accountinfo_ascx @__ctrl;
        @__ctrl = new nusercontrols_nptemelset_customer_accountinfo_ascx();
        this.@UCAccountInfo = @__ctrl;
        // The user control is created with new rather than loaded from its markup file, so it has
        // to be bound to the page here to run its own initialization.
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "UCAccountInfo";
        ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control4() {
        global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
        // Passing "div" makes this generic control render as a div element. The whitespace
        // literals around the child keep the markup's spacing in the rendered output.
        @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
        this.@divAccountInfo = @__ctrl;
        @__ctrl.TemplateControl = this;
        ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 99%;");
        @__ctrl.ID = "divAccountInfo";
        global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        nusercontrols_nptemelset_customer_accountinfo_ascx @__ctrl1;
        // The account-info user control is built and stored in UCAccountInfo as part of this div,
        // so it exists only once the panel template runs.
        @__ctrl1 = this.@__BuildControl__control3();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControl__control5() {
        global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
        this.@dpCurrentAccountList = @__ctrl;
        // The caption is stored exactly as given, brackets included.
        @__ctrl.Caption = "[Müşteri Kayıtları]";
        @__ctrl.ID = "dpCurrentAccountList";
        // "CAL" is the value PM.ActiveDPartID is set to, so this part is the one shown first.
        // Renaming it means changing the manager's setting as well.
        @__ctrl.DPartID = "CAL";
        // Only the path is recorded here. This method does not load the user control at that path.
        @__ctrl.FileName = "~/NUserControls/NPTemelSet/Customer/AccountList.ascx";
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControl__control6() {
        global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
        this.@dpAccountCard = @__ctrl;
        @__ctrl.Caption = "[Yeni Müşteri Kaydı]";
        @__ctrl.ID = "dpAccountCard";
        // Each part gets a distinct short DPartID (CAL, AC, ATL, AFXT, ACL), which ActiveDPartID
        // can select.
        @__ctrl.DPartID = "AC";
        @__ctrl.FileName = "~/NUserControls/NPTemelSet/Customer/AccountCard.ascx";
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControl__control7() {
        global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
        this.@dpAccTransactionList = @__ctrl;
        @__ctrl.Caption = "[Hareket Kayıtları]";
        @__ctrl.ID = "dpAccTransactionList";
        @__ctrl.DPartID = "ATL";
        @__ctrl.FileName = "~/NUserControls/NPTemelSet/Customer/AccTransactionList.ascx";
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControl__control8() {
        global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
        this.@dpAccFXTransaction = @__ctrl;
        @__ctrl.Caption = "[Müşteri Döviz Hareketleri]";
        @__ctrl.ID = "dpAccFXTransaction";
        @__ctrl.DPartID = "AFXT";
        @__ctrl.FileName = "~/NUserControls/NPTemelSet/Customer/AccFXTransactions.ascx";
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Part.RCDPartASCX @__BuildControl__control9() {
        global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartASCX();
        this.@dpAccContactList = @__ctrl;
        @__ctrl.Caption = "[İrtibat Bilgileri]";
        @__ctrl.ID = "dpAccContactList";
        @__ctrl.DPartID = "ACL";
        @__ctrl.FileName = "~/NUserControls/NPTemelSet/Customer/AccountContactList.ascx";
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control10(global::System.Web.UI.WebControls.MultiView @__ctrl) {
        global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl1;
        @__ctrl1 = this.@__BuildControl__control5();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl2;
        @__ctrl2 = this.@__BuildControl__control6();
        @__parser.AddParsedSubObject(@__ctrl2);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl3;
        @__ctrl3 = this.@__BuildControl__control7();
        @__parser.AddParsedSubObject(@__ctrl3);
        // The extra spaces in this literal come from the markup and only change the whitespace
        // that is emitted.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                    \r\n                    "));
        global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl4;
        @__ctrl4 = this.@__BuildControl__control8();
        @__parser.AddParsedSubObject(@__ctrl4);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        global::Dorlevel.WEB.UI.Part.RCDPartASCX @__ctrl5;
        @__ctrl5 = this.@__BuildControl__control9();
        @__parser.AddParsedSubObject(@__ctrl5);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::Dorlevel.WEB.UI.Part.RCDPartManager @__BuildControl__control11() {
        global::Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl;
        @__ctrl = new global::Dorlevel.WEB.UI.Part.RCDPartManager();
        this.@PM = @__ctrl;
        @__ctrl.TemplateControl = this;
        // As with the actions band, the theme skin is applied before any properties are set, so
        // the values below override skin values.
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "PM";
        // Selects the part whose DPartID is "CAL", dpCurrentAccountList. This must match one of
        // the DPartIDs set on the five parts.
        @__ctrl.ActiveDPartID = "CAL";
        // Unit(99, Percentage) renders as a 99% width.
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(99, System.Web.UI.WebControls.UnitType.Percentage);
        // Passes the manager's own DPartList, so the five parts become its children rather than
        // the page's.
        this.@__BuildControl__control10(@__ctrl.DPartList);
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control0(global::System.Web.UI.Control @__ctrl) {
        global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        global::Dorlevel.WEB.UI.ActionsBand @__ctrl1;
        @__ctrl1 = this.@__BuildControl__control2();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
        @__ctrl2 = this.@__BuildControl__control4();
        @__parser.AddParsedSubObject(@__ctrl2);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        global::Dorlevel.WEB.UI.Part.RCDPartManager @__ctrl3;
        @__ctrl3 = this.@__BuildControl__control11();
        @__parser.AddParsedSubObject(@__ctrl3);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.UpdatePanel @__BuildControlm() {
        global::System.Web.UI.UpdatePanel @__ctrl;
        @__ctrl = new global::System.Web.UI.UpdatePanel();
        this.@m = @__ctrl;
        @__ctrl.TemplateControl = this;
        // The template is held as a delegate and not built here. The panel calls
        // __BuildControl__control0 on its own content container later.
        @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control0);
        @__ctrl.ID = "m";
        // With Always, the panel re-renders on every asynchronous postback, whatever control
        // raised it.
        @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
        return @__ctrl;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControl__control12(global::System.Web.UI.Control @__ctrl) {
        global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    "));
        global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
        @__ctrl1 = this.@__BuildControl__control1();
        @__parser.AddParsedSubObject(@__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        global::System.Web.UI.UpdatePanel @__ctrl2;
        @__ctrl2 = this.@__BuildControlm();
        @__parser.AddParsedSubObject(@__ctrl2);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void @__BuildControlTree(global::ASP.nptemelset_customer_accounts_aspx @__ctrl) {
        // An empty title is assigned here, so any title the page shows has to be set later, at run
        // time.
        @__ctrl.Title = "";
        // The master page must be named before the control tree is built, because the content
        // template below is matched against the master's placeholders.
        @__ctrl.MasterPageFile = "~/NMasterPages/Main.master";
        // With event validation off, postback and callback arguments are not checked against the
        // values registered when the page rendered.
        @__ctrl.EnableEventValidation = false;
        // The culture is set before any content is built, so controls created later see the
        // culture it chooses.
        this.InitializeCulture();
        // The "mc" key must match a ContentPlaceHolder ID in the master page chain for the content
        // to appear.
        this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control12));
        global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    protected override void FrameworkInitialize() {
        // The base setup runs first, then the control tree, then the dependency list and finally
        // input validation. The tree build depends on the base having prepared the page.
        base.FrameworkInitialize();
        this.@__BuildControlTree(this);
        this.AddWrappedFileDependencies(global::ASP.nptemelset_customer_accounts_aspx.@__fileDependencies);
        // Turns on request validation for form, query string and cookie values. They are checked
        // when first read, and a value that fails throws HttpRequestValidationException.
        this.Request.ValidateInput();
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetTypeHashCode() {
        // A fixed hash for this page type, which the framework uses to tie view state to the page.
        // If it changes, view state posted from pages rendered with the old value fails
        // validation.
        return -941199001;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override void ProcessRequest(System.Web.HttpContext context) {
        // Hands the request to the base page, which runs the full page lifecycle, including
        // FrameworkInitialize.
        base.ProcessRequest(context);
    }
}
}

namespace __ASP {


using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI.Part;

    
    /// <summary>
    /// Creates instances of the accounts page through a static method rather than a public
    /// constructor. The private constructor means the class itself is never instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_accounts_aspx_9a263f76 {
        
        private FastObjectFactory_app_web_accounts_aspx_9a263f76() {
        }
        
        private static object Create_ASP_nptemelset_customer_accounts_aspx() {
            // Returns the new page typed as object, so a caller must cast it to use it as a page
            // or an IHttpHandler.
            object o = new global::ASP.nptemelset_customer_accounts_aspx();
            return o;
        }
    }
}
