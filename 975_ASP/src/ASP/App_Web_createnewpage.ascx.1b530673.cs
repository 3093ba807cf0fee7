/*
 * Builds the control tree of the create-new-page user control: an UpdatePanel holding a step-title
 * PlaceHolder and a three-step Wizard, followed by a LanguageBagExtender outside the panel. The
 * constructor reads a block of literal markup into a static field once. FrameworkInitialize then
 * points this instance at that block and calls __BuildControlTree, which creates each child
 * through its own private builder method. Each builder also stores the control in the matching
 * inherited field. Server controls and literal markup, some of it sliced from the shared block by
 * offset and length, are appended in the order they render, and user actions go to event handlers
 * inherited from the base class.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Xml.Schema;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Xml.XPath;
    using System.Data.SqlClient;
    using System.Data.OleDb;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.DynamicData;
    using System.ComponentModel.DataAnnotations;
    #line 2 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"

    #line default
    #line hidden
    using Dorlevel.WEB.UI;
    
    #line 3 "..\..\NUserControls\NPCommon\PageDesigner\PageDesigner.ascx"

    #line default
    #line hidden
    using Dorlevel;
    
    #line 4 "..\..\NUserControls\NPCommon\PageDesigner\PageDesigner.ascx"

    #line default
    #line hidden
    
    
    /// <summary>
    /// Derives from NPCommon_PageDesigner_CreateNewPage, which supplies the control fields assigned
    /// below and the event handlers wired to the list box, the wizard and its steps; this class
    /// only creates, configures and arranges those controls.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_pagedesigner_createnewpage_ascx : global::NPCommon_PageDesigner_CreateNewPage {
        
        /// <summary>
        /// Becomes true once the first instance has stored the string resource, so later
        /// constructions skip the read and share the static copy.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the block of literal markup shared by all instances; each
        /// CreateResourceBasedLiteralControl call below cuts one slice out of it by offset and
        /// length instead of embedding the text inline.
        /// </summary>
        private static object @__stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_pagedesigner_createnewpage_ascx() {
            // The app-relative path names the markup file this control represents, and ASP.NET
            // resolves the control's relative references against that file's folder.
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/PageDesigner/CreateNewPage.ascx";
            // Only the first construction reads the resource; every later one finds the flag set
            // and keeps the value already stored.
            if ((global::ASP.nusercontrols_npcommon_pagedesigner_createnewpage_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_npcommon_pagedesigner_createnewpage_ascx.@__stringResource = this.ReadStringResource();
                // The flag is set after the resource is stored, so a set flag means the static
                // field already holds the block that FrameworkInitialize hands to
                // SetStringResourcePointer.
                global::ASP.nusercontrols_npcommon_pagedesigner_createnewpage_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates the placeholder and stores it in placeholderStepTitle; nothing is put inside it
        /// here, so any step title shown there must be added at run time through that field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.PlaceHolder @__BuildControlplaceholderStepTitle() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            #line 54 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            this.placeholderStepTitle = @__ctrl;
            #line default
            #line hidden
            // Makes this user control the placeholder's TemplateControl, the owner it uses when
            // resolving template-relative content.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "placeholderStepTitle";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the heading label of the template list and stores it in labelTemplates; its Text
        /// is not set here, so the caption must come from code at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllabelTemplates() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            #line 59 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            this.labelTemplates = @__ctrl;
            #line default
            #line hidden
            // ApplyStyleSheetSkin runs before ID and CssClass are assigned, so the values set
            // afterward override any matching stylesheet-theme skin; the same order is kept in
            // every skinned builder below.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "labelTemplates";
            // ColoredLabel is the CSS class carried by the heading labels; the value labels
            // labelTemplateName and labelTemplateDescription get no class.
            @__ctrl.CssClass = "ColoredLabel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the list of templates; no items are added here, so the list renders empty until
        /// code fills it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListBox @__BuildControllistboxTemplates() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            #line 64 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            this.listboxTemplates = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // A width of 100 percent makes the list fill the width of its enclosing element.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ID = "listboxTemplates";
            // AutoPostBack posts the form as soon as the selection changes; since the list sits
            // inside the UpdatePanel, that postback by default refreshes only the panel's content,
            // and the server raises SelectedIndexChanged.
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.listboxTemplates_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllabelTemplateNameHeading() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            #line 77 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            this.labelTemplateNameHeading = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "labelTemplateNameHeading";
            @__ctrl.CssClass = "ColoredLabel";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "white-space: nowrap;\r\n                                                    padding-right: 5px;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label that shows the selected template's name; it has no text and no CSS
        /// class until code sets them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllabelTemplateName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            #line 80 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            this.labelTemplateName = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "labelTemplateName";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllabelTemplateDescriptionHeading() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            #line 90 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            this.labelTemplateDescriptionHeading = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "labelTemplateDescriptionHeading";
            @__ctrl.CssClass = "ColoredLabel";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "white-space: nowrap; padding-right: 5px;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label that shows the selected template's description, empty until code sets
        /// its Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllabelTemplateDescription() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            #line 101 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            this.labelTemplateDescription = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "labelTemplateDescription";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllabelTemplatePreview() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            #line 117 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            this.labelTemplatePreview = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "labelTemplatePreview";
            @__ctrl.CssClass = "ColoredLabel";
            return @__ctrl;
        }
        
        /// <summary>
        /// An HtmlGenericControl with tag name iframe renders as an iframe element that server code
        /// can reach through previewFrame, for example to change its src.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlpreviewFrame() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("iframe");
            #line 130 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            this.previewFrame = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ID = "previewFrame";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("src", "empty.html");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("width", "100%");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("height", "400x");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first wizard step by creating the step, then appending its children through
        /// IParserAccessor in render order: literal markup, the template heading and list, the name
        /// and description rows, and the preview heading and frame.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.WizardStep @__BuildControlwizardStepSelectTemplate() {
            System.Web.UI.WebControls.WizardStep @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.WizardStep();
            #line 155 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            this.wizardStepSelectTemplate = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ID = "wizardStepSelectTemplate";
            @__ctrl.Title = "Step 1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Each resource slice starts where the previous one ended: 0 + 372 = 372, 372 + 291 =
            // 663, 663 + 519 = 1182, and 1182 + 532 = 1714, which is where the second step's first
            // slice begins. The true argument marks the slice as ASCII-only.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 372, true));
        #line 168 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControllabelTemplates();
        #line default
        #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            // Short pieces of markup such as this closing legend tag are written inline rather
            // than sliced from the shared resource.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</legend>\r\n                                    <br />\r\n                                    "));
        #line 172 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            System.Web.UI.WebControls.ListBox @__ctrl2 = this.__BuildControllistboxTemplates();
        #line default
        #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(372, 291, true));
        #line 180 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            System.Web.UI.WebControls.Label @__ctrl3 = this.__BuildControllabelTemplateNameHeading();
        #line default
        #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td valign=\"top\">\r\n                                                "));
        #line 183 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            System.Web.UI.WebControls.Label @__ctrl4 = this.__BuildControllabelTemplateName();
        #line default
        #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(663, 519, true));
        #line 192 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            System.Web.UI.WebControls.Label @__ctrl5 = this.__BuildControllabelTemplateDescriptionHeading();
        #line default
        #line hidden
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td valign=\"top\">\r\n                                                "));
        #line 195 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            System.Web.UI.WebControls.Label @__ctrl6 = this.__BuildControllabelTemplateDescription();
        #line default
        #line hidden
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1182, 532, true));
        #line 204 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            System.Web.UI.WebControls.Label @__ctrl7 = this.__BuildControllabelTemplatePreview();
        #line default
        #line hidden
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</legend>\r\n                                    <br />\r\n                                    "));
        #line 208 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl8 = this.__BuildControlpreviewFrame();
        #line default
        #line hidden
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </fieldset>\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                    <br />\r\n                    <br />\r\n                "));
            // Activate is wired after all children are added; it is raised when the wizard makes
            // this step the active one.
            @__ctrl.Activate += new System.EventHandler(this.wizardStepSelectTemplate_OnActivate);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the heading label for the file name field; its CSS class and tooltip are fixed
        /// here, and its Text is left to code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllabelEnterFilename() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            #line 236 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            this.labelEnterFilename = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "labelEnterFilename";
            @__ctrl.CssClass = "ColoredLabel";
            @__ctrl.ToolTip = "DENEMEEEEEEEEEEEE";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the file name box at 95 percent width; nothing here limits its length or
        /// content, so any checking must happen on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextboxFilename() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            #line 240 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            this.textboxFilename = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "textboxFilename";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(95D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// labelFilenameError starts with empty Text, so it renders no message until code sets one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllabelFilenameError() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            #line 245 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            this.labelFilenameError = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "labelFilenameError";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second step in the same pattern as the first: a resource slice, the heading
        /// label, the file name box, the error label, and a closing slice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.WizardStep @__BuildControlwizardStepEnterFilename() {
            System.Web.UI.WebControls.WizardStep @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.WizardStep();
            #line 268 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            this.wizardStepEnterFilename = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ID = "wizardStepEnterFilename";
            @__ctrl.Title = "Step 2";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Continues the resource chain at 1714; 1714 + 383 = 2097 is where the closing slice
            // of this step starts, and 2097 + 259 = 2356 is where step three begins.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1714, 383, true));
        #line 280 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            System.Web.UI.WebControls.Label @__ctrl9 = this.__BuildControllabelEnterFilename();
        #line default
        #line hidden
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</legend>\r\n                                        "));
        #line 283 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            System.Web.UI.WebControls.TextBox @__ctrl10 = this.__BuildControltextboxFilename();
        #line default
        #line hidden
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                        "));
        #line 286 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            System.Web.UI.WebControls.Label @__ctrl11 = this.__BuildControllabelFilenameError();
        #line default
        #line hidden
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2097, 259, true));
            // This is the only step with a Deactivate handler, which is raised when the wizard
            // leaves the step, whichever direction the user moves.
            @__ctrl.Deactivate += new System.EventHandler(this.wizardStepEnterFilename_OnDeactivate);
            @__ctrl.Activate += new System.EventHandler(this.wizardStepEnterFilename_OnActivate);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the heading label for the page title field, styled like the other headings and
        /// with Text left to code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllabelEnterPageTitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            #line 313 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            this.labelEnterPageTitle = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "labelEnterPageTitle";
            @__ctrl.CssClass = "ColoredLabel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page title box at 95 percent width, matching the file name box of the
        /// previous step.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltextboxPageTitle() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            #line 317 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            this.textboxPageTitle = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "textboxPageTitle";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(95D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// labelPageTitleError also starts empty and shows nothing until code sets its Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllabelPageTitleError() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            #line 322 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            this.labelPageTitleError = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "labelPageTitleError";
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the third step with the same layout as the second, but for the page title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.WizardStep @__BuildControlwizardStepEnterPageTitle() {
            System.Web.UI.WebControls.WizardStep @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.WizardStep();
            #line 345 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            this.wizardStepEnterPageTitle = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ID = "wizardStepEnterPageTitle";
            @__ctrl.Title = "Step 3";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The last two slices run from 2356 to 2739 and from 2739 to 2998, so the step
            // builders use the first 2998 characters of the shared resource.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2356, 383, true));
        #line 357 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            System.Web.UI.WebControls.Label @__ctrl12 = this.__BuildControllabelEnterPageTitle();
        #line default
        #line hidden
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</legend>\r\n                                        "));
        #line 360 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            System.Web.UI.WebControls.TextBox @__ctrl13 = this.__BuildControltextboxPageTitle();
        #line default
        #line hidden
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                                        "));
        #line 363 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            System.Web.UI.WebControls.Label @__ctrl14 = this.__BuildControllabelPageTitleError();
        #line default
        #line hidden
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2739, 259, true));
            @__ctrl.Activate += new System.EventHandler(this.wizardStepEnterPageTitle_OnActivate);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the steps in order; this collection order is what the wizard's Next and Previous
        /// buttons walk, so index 0 is template selection, 1 is file name and 2 is page title, and
        /// the Finish button appears on the last step.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.WebControls.WizardStepCollection @__ctrl) {
            System.Web.UI.WebControls.WizardStep wizardStepSelectTemplate1;
            wizardStepSelectTemplate1 = this.__BuildControlwizardStepSelectTemplate();
            @__ctrl.Add(wizardStepSelectTemplate1);
            System.Web.UI.WebControls.WizardStep wizardStepEnterFilename1;
            wizardStepEnterFilename1 = this.__BuildControlwizardStepEnterFilename();
            @__ctrl.Add(wizardStepEnterFilename1);
            System.Web.UI.WebControls.WizardStep wizardStepEnterPageTitle1;
            wizardStepEnterPageTitle1 = this.__BuildControlwizardStepEnterPageTitle();
            @__ctrl.Add(wizardStepEnterPageTitle1);
        }
        
        /// <summary>
        /// Creates the wizard, stores it in the wizard field, fills its steps and wires its
        /// navigation events; it is called from inside the UpdatePanel's template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Wizard @__BuildControlwizard() {
            System.Web.UI.WebControls.Wizard @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Wizard();
            #line 152 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            this.wizard = @__ctrl;
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "wizard";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            // Index 0 opens the wizard on the template-selection step, which the next call adds as
            // the first entry of WizardSteps.
            @__ctrl.ActiveStepIndex = 0;
            this.@__BuildControl__control3(@__ctrl.WizardSteps);
            // ActiveStepChanged is raised after any move between steps; FinishButtonClick is
            // raised by the Finish button on the last step and carries WizardNavigationEventArgs,
            // whose Cancel property can keep the wizard on that step.
            @__ctrl.ActiveStepChanged += new System.EventHandler(this.wizard_ActiveStepChanged);
            @__ctrl.FinishButtonClick += new System.Web.UI.WebControls.WizardNavigationEventHandler(this.wizard_FinishButtonClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the UpdatePanel's content container; the placeholder is added before the wizard,
        /// so whatever code puts in placeholderStepTitle renders above the steps.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.PlaceHolder @__ctrl1 = this.__BuildControlplaceholderStepTitle();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n   " +
                        "     "));
            System.Web.UI.WebControls.Wizard @__ctrl2 = this.__BuildControlwizard();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        }
        
        /// <summary>
        /// Creates the UpdatePanel and stores it in updatePanel before its template is attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlupdatePanel() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.updatePanel = @__ctrl;
            // The template wraps __BuildControl__control2 in a delegate, so the placeholder, the
            // wizard and their fields are created only when the panel instantiates the template,
            // not when the panel itself is built.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "updatePanel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the LanguageBagExtender and stores it in LangBagNewPage; only its ID is set
        /// here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLangBagNewPage() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            #line 2 "..\..\NUserControls\NPCommon\PageDesigner\CreateNewPage.ascx"
            this.LangBagNewPage = @__ctrl;
            #line default
            #line hidden
            @__ctrl.ID = "LangBagNewPage";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the UpdatePanel first and the LanguageBagExtender second, both as direct children
        /// of this control, so the extender sits outside the panel and is not re-rendered by the
        /// panel's partial updates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_npcommon_pagedesigner_createnewpage_ascx @__ctrl) {
            System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1 = this.__BuildControlupdatePanel();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl2;
            @__ctrl2 = this.__BuildControlLangBagNewPage();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Order matters here: the base runs first, then the resource pointer is set, and only then
        /// is the tree built, because the step builders read their literal slices through that
        /// pointer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Offset 0 means every slice offset used by the step builders counts from the start of
            // the shared resource block.
            this.SetStringResourcePointer(global::ASP.nusercontrols_npcommon_pagedesigner_createnewpage_ascx.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}
