/*
 * Builds the home page selection page's control tree and wires each created control into the
 * protected fields of HomePageSelection, so the code-behind can reach it. The first constructed
 * instance reads the page's string resource and wraps a list of 22 file dependencies into static
 * fields, and every later instance reuses them. FrameworkInitialize points the page at that string
 * resource, then calls __BuildControlTree. __BuildControlTree sets the master page and registers a
 * template for the "mc" placeholder. That template nests the language extender, an UpdatePanel,
 * the help group, the message and selection rows, and the sitemap viewer, each made by its own
 * __BuildControl method. The small factory class builds a new page instance through a private
 * static method.
 */
namespace __ASP {
    /// <summary>
    /// Has a private constructor, so it is never instantiated, and its only member is a static
    /// method that returns a fresh page object.
    /// </summary>
    internal class FastObjectFactory_app_web_homepageselection_aspx_2955d4b1 {
        private FastObjectFactory_app_web_homepageselection_aspx_2955d4b1() {
        }

        private static object Create_ASP_npcommon_homepageselection_aspx() {
            return new ASP.npcommon_homepageselection_aspx();
        }
    }
}



namespace ASP {
using System.Data.SqlClient;
using System.Diagnostics;
using System.Web;
using System.Web.Caching;
using System.Web.Mail;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.Configuration;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.XPath;
using Dorlevel.WEB.UI;

[System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public class npcommon_homepageselection_aspx : global::HomePageSelection, System.Web.IHttpHandler {
    
    /// <summary>
    /// Shared by every instance of the page; the first constructor sets it to true, and later
    /// constructors then skip reloading the string resource and the dependency list.
    /// </summary>
    private static bool __initialized;

    /// <summary>
    /// Holds the page's string resource, read once by the first constructor. FrameworkInitialize
    /// passes it to SetStringResourcePointer so the resource-based literals can take their text
    /// from it.
    /// </summary>
    private static object __stringResource;

    /// <summary>
    /// Holds the wrapped dependency list built once in the constructor. Every instance adds it in
    /// FrameworkInitialize.
    /// </summary>
    private static object __fileDependencies;

    [System.Diagnostics.DebuggerNonUserCode()]
    public npcommon_homepageselection_aspx() {
        string[] dependencies;
        this.AppRelativeVirtualPath = "~/NPCommon/HomePageSelection.aspx";
        if ((ASP.npcommon_homepageselection_aspx.__initialized == false)) {
            ASP.npcommon_homepageselection_aspx.__stringResource = this.ReadStringResource();
            // The 22 entries are the three master pages, the user controls used by the page and
            // masters, their .cs files, and the page's own .aspx and .cs.
            dependencies = new string[22];
            dependencies[0] = "~/NMasterPages/Main.master";
            dependencies[1] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx";
            dependencies[2] = "~/NMasterPages/Basic.master";
            dependencies[3] = "~/NMasterPages/Header.master";
            dependencies[4] = "~/NUserControls/NPCommon/GenericSitemapViewer.ascx.cs";
            dependencies[5] = "~/NUserControls/footer.ascx.cs";
            dependencies[6] = "~/NMasterPages/Basic.master.cs";
            dependencies[7] = "~/NMasterPages/Main.master.cs";
            dependencies[8] = "~/NUserControls/NPCommon/PageLinkSave.ascx.cs";
            dependencies[9] = "~/NUserControls/NPCommon/NTF/MiniNotifier.ascx.cs";
            dependencies[10] = "~/NUserControls/footer.ascx";
            dependencies[11] = "~/NUserControls/NPCommon/PageLinkSave.ascx";
            dependencies[12] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx";
            dependencies[13] = "~/NUserControls/CollapsibleUserShortCutMenu.ascx.cs";
            dependencies[14] = "~/NPCommon/HomePageSelection.aspx";
            dependencies[15] = "~/NUserControls/NPCommon/GenericSitemapViewer.ascx";
            dependencies[16] = "~/NPCommon/HomePageSelection.aspx.cs";
            dependencies[17] = "~/NUserControls/ImageHeader.ascx.cs";
            dependencies[18] = "~/NUserControls/ImageHeader.ascx";
            dependencies[19] = "~/NUserControls/UserShortCutMenu.ascx";
            dependencies[20] = "~/NUserControls/UserShortCutMenu.ascx.cs";
            dependencies[21] = "~/NMasterPages/Header.master.cs";
            // The list is wrapped only once and kept static. FrameworkInitialize then attaches the
            // same object to every instance through AddWrappedFileDependencies.
            ASP.npcommon_homepageselection_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
            ASP.npcommon_homepageselection_aspx.__initialized = true;
        }
        // Runs on every instance, not just the first. ScriptTimeout counts seconds, so 30000000 is
        // about 347 days.
        this.Server.ScriptTimeout = 30000000;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.LanguageBagExtender __BuildControlrcLangBagExt() {
        Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
        @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
        this.rcLangBagExt = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "rcLangBagExt";
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control3(System.Web.UI.WebControls.TableItemStyle __ctrl) {
        __ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control4(System.Web.UI.WebControls.TableItemStyle __ctrl) {
        __ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControllblMessage1() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.lblMessage1 = @__ctrl;
        @__ctrl.TemplateControl = this;
        // SkinID is set before ApplyStyleSheetSkin, so the theme's FWNormal label skin is the one
        // applied. Properties set afterwards, such as the ID, are not touched by the skin.
        @__ctrl.SkinID = "FWNormal";
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lblMessage1";
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControllblMessage2() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.lblMessage2 = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.SkinID = "FWNormal";
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lblMessage2";
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControllblNoSelection() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.lblNoSelection = @__ctrl;
        @__ctrl.SkinID = "FWNormal";
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lblNoSelection";
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control8() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        @__ctrl.Align = "left";
        System.Web.UI.IParserAccessor @__parser;
        @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        System.Web.UI.WebControls.Label __ctrl1;
        __ctrl1 = this.__BuildControllblNoSelection();
        @__parser.AddParsedSubObject(__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
        __ctrl1 = this.__BuildControl__control8();
        __ctrl.Add(__ctrl1);
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrNoSelection() {
        System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        this.trNoSelection = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "trNoSelection";
        // Starts hidden. ShowNoSelectionInfo and ShowCurrentSelectionInfo in the code-behind
        // switch it against trHomepageInfo, so at most one of the two rows shows after either
        // call.
        @__ctrl.Visible = false;
        this.__BuildControl__control7(@__ctrl.Cells);
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControllblSelectionHeader() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.lblSelectionHeader = @__ctrl;
        // No SkinID is set, so the default label skin applies. CssClass is assigned after the skin
        // is applied, so "ColoredLabel" is the value that stays.
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lblSelectionHeader";
        @__ctrl.CssClass = "ColoredLabel";
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControllblHomePageTitle() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.lblHomePageTitle = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lblHomePageTitle";
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControllblHomePageTitleValue() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.lblHomePageTitleValue = @__ctrl;
        @__ctrl.SkinID = "FWNormal";
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lblHomePageTitleValue";
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControllblHomePageUrl() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.lblHomePageUrl = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lblHomePageUrl";
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.LinkButton __BuildControllnkHomePageUrl() {
        System.Web.UI.WebControls.LinkButton @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.LinkButton();
        this.lnkHomePageUrl = @__ctrl;
        @__ctrl.SkinID = "FWNormal";
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "lnkHomePageUrl";
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        @__ctrl.Align = "left";
        System.Web.UI.IParserAccessor @__parser;
        @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        // The resource slices are contiguous: 0 plus 262 ends at 262, 262 plus 440 ends at 702,
        // 702 plus 289 ends at 991, and 991 plus 319 ends at 1310. Editing the page markup shifts
        // all of these offsets together.
        @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 262, true));
        System.Web.UI.WebControls.Label __ctrl1;
        __ctrl1 = this.__BuildControllblSelectionHeader();
        @__parser.AddParsedSubObject(__ctrl1);
        @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(262, 440, true));
        System.Web.UI.WebControls.Label __ctrl2;
        __ctrl2 = this.__BuildControllblHomePageTitle();
        @__parser.AddParsedSubObject(__ctrl2);
        // This literal closes one cell and opens another, so the title label and its value render
        // in separate cells. A later literal does the same between the URL label and the link
        // button.
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("            \r\n                                                </td>\r\n                                                <td align=\"left\">\r\n                                                    "));
        System.Web.UI.WebControls.Label __ctrl3;
        __ctrl3 = this.__BuildControllblHomePageTitleValue();
        @__parser.AddParsedSubObject(__ctrl3);
        @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(702, 289, true));
        System.Web.UI.WebControls.Label __ctrl4;
        __ctrl4 = this.__BuildControllblHomePageUrl();
        @__parser.AddParsedSubObject(__ctrl4);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td align=\"left\">\r\n                                                    "));
        System.Web.UI.WebControls.LinkButton __ctrl5;
        __ctrl5 = this.__BuildControllnkHomePageUrl();
        @__parser.AddParsedSubObject(__ctrl5);
        @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(991, 319, true));
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
        __ctrl1 = this.__BuildControl__control10();
        __ctrl.Add(__ctrl1);
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrHomepageInfo() {
        System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        this.trHomepageInfo = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "trHomepageInfo";
        // Starts hidden until ShowCurrentSelectionInfo sets it visible, which happens when a
        // stored home page URL is found or a new one is saved.
        @__ctrl.Visible = false;
        this.__BuildControl__control9(@__ctrl.Cells);
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control6(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor @__parser;
        @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table title=\"Anasayfa Değiştirme\">\r\n                            <tr>\r\n                                <td align=\"left\">\r\n                                    "));
        System.Web.UI.WebControls.Label __ctrl1;
        __ctrl1 = this.__BuildControllblMessage1();
        @__parser.AddParsedSubObject(__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td align=\"left\">\r\n                                    "));
        System.Web.UI.WebControls.Label __ctrl2;
        __ctrl2 = this.__BuildControllblMessage2();
        @__parser.AddParsedSubObject(__ctrl2);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            "));
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
        __ctrl3 = this.__BuildControltrNoSelection();
        @__parser.AddParsedSubObject(__ctrl3);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <tr>\r\n                                <td style=\"height:10px\"></td>\r\n                            </tr>\r\n                            "));
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl4;
        __ctrl4 = this.__BuildControltrHomepageInfo();
        @__parser.AddParsedSubObject(__ctrl4);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </table>\r\n                    "));
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control5(Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
        // Only installs the template builder. The message labels and the two rows are created when
        // the panel instantiates its InnerTemplate, so their fields stay null until then.
        __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private Dorlevel.WEB.UI.Common.DGroup __BuildControldgrpMessages() {
        Dorlevel.WEB.UI.Common.DGroup @__ctrl;
        @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
        this.dgrpMessages = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this.Page);
        @__ctrl.ID = "dgrpMessages";
        @__ctrl.ImageURL = "~/NImages/homepage.png";
        @__ctrl.GroupCaption = "Yardım";
        @__ctrl.Description = "Login işleminden sonra yönlendirileceğiniz anasayfa seçimini aşağıda modül ve men" +
            "ü gruplarına göre listelenen sayfalar arasından yapabilir,daha önceki seçiminiz" +
            "i değiştirebilirsiniz.";
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
        this.__BuildControl__control3(@__ctrl.ImageCellStyle);
        this.__BuildControl__control4(@__ctrl.DescriptionCellStyle);
        this.__BuildControl__control5(@__ctrl.InnerPanel);
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private nusercontrols_npcommon_genericsitemapviewer_ascx __BuildControlHomePageSelectionSitemapViewer() {
        nusercontrols_npcommon_genericsitemapviewer_ascx @__ctrl;
        @__ctrl = new nusercontrols_npcommon_genericsitemapviewer_ascx();
        this.HomePageSelectionSitemapViewer = @__ctrl;
        @__ctrl.InitializeAsUserControl(this.Page);
        @__ctrl.ID = "HomePageSelectionSitemapViewer";
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control14() {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align:top");
        System.Web.UI.IParserAccessor @__parser;
        @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        nusercontrols_npcommon_genericsitemapviewer_ascx __ctrl1;
        __ctrl1 = this.__BuildControlHomePageSelectionSitemapViewer();
        @__parser.AddParsedSubObject(__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                            \r\n                        "));
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control13(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
        System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
        __ctrl1 = this.__BuildControl__control14();
        __ctrl.Add(__ctrl1);
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control12() {
        System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
        this.__BuildControl__control13(@__ctrl.Cells);
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control11(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
        __ctrl1 = this.__BuildControl__control12();
        __ctrl.Add(__ctrl1);
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.HtmlControls.HtmlTable __BuildControltblModulesInfo() {
        System.Web.UI.HtmlControls.HtmlTable @__ctrl;
        @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
        this.tblModulesInfo = @__ctrl;
        @__ctrl.TemplateControl = this;
        @__ctrl.ID = "tblModulesInfo";
        @__ctrl.Width = "100%";
        this.__BuildControl__control11(@__ctrl.Rows);
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor @__parser;
        @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        Dorlevel.WEB.UI.Common.DGroup __ctrl1;
        __ctrl1 = this.__BuildControldgrpMessages();
        @__parser.AddParsedSubObject(__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        System.Web.UI.HtmlControls.HtmlTable __ctrl2;
        __ctrl2 = this.__BuildControltblModulesInfo();
        @__parser.AddParsedSubObject(__ctrl2);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.UpdatePanel __BuildControlupdHomePageSelect() {
        System.Web.UI.UpdatePanel @__ctrl;
        @__ctrl = new System.Web.UI.UpdatePanel();
        this.updHomePageSelect = @__ctrl;
        @__ctrl.TemplateControl = this;
        // The panel's content is supplied as a template, so dgrpMessages and tblModulesInfo are
        // created when the panel instantiates it, not in this method.
        @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
        @__ctrl.ID = "updHomePageSelect";
        return @__ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControlContent1(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor @__parser;
        @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        Dorlevel.WEB.UI.LanguageBagExtender __ctrl1;
        __ctrl1 = this.__BuildControlrcLangBagExt();
        @__parser.AddParsedSubObject(__ctrl1);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        System.Web.UI.UpdatePanel __ctrl2;
        __ctrl2 = this.__BuildControlupdHomePageSelect();
        @__parser.AddParsedSubObject(__ctrl2);
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControlTree(npcommon_homepageselection_aspx __ctrl) {
        // The master page is set before AddContentTemplate, so the "mc" template is matched to a
        // placeholder in Main.master. Only a newline literal is added to the page itself, and all
        // visible content goes through that template.
        this.MasterPageFile = "~/NMasterPages/Main.master";
        this.EnableEventValidation = false;
        // InitializeCulture is called before any content template is registered, so culture
        // settings are in place before the templates are added.
        this.InitializeCulture();
        this.AddContentTemplate("mc", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
        System.Web.UI.IParserAccessor @__parser;
        @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    protected override void FrameworkInitialize() {
        // The order matters. The string resource pointer has to be set before __BuildControlTree,
        // because CreateResourceBasedLiteralControl reads text from it.
        base.FrameworkInitialize();
        this.SetStringResourcePointer(ASP.npcommon_homepageselection_aspx.__stringResource, 0);
        this.__BuildControlTree(this);
        this.AddWrappedFileDependencies(ASP.npcommon_homepageselection_aspx.__fileDependencies);
        // Turns on ASP.NET request validation for this request, so later reads of form, query
        // string or cookie values are checked.
        this.Request.ValidateInput();
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    public override int GetTypeHashCode() {
        return -1099014914;
    }

    [System.Diagnostics.DebuggerNonUserCode()]
    public override void ProcessRequest(HttpContext context) {
        base.ProcessRequest(context);
    }
}
}
