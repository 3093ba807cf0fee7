/*
 * Builds the control tree of the user control at
 * "~/NUserControls/NPTemelSet/CRM/CRMMessageTemplate.ascx", a form for message templates: code and
 * name text boxes, a tree of table columns, an HTML editor, a result label and Open/Save buttons,
 * laid out in HTML tables. FrameworkInitialize attaches a string resource that is read once per
 * type, then __BuildControlTree adds a LanguageBag extender and an outer UpdatePanel. That panel's
 * content template creates the inner controls in markup order, with the HTML editor inside a
 * second, nested UpdatePanel. Each builder stores its control in an inherited field and wires
 * event handlers before returning. TableFieldNode is a serializable holder for a type, a module id
 * and a resource id, which are fixed at construction.
 */
namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmmessagetemplate_ascx : global::NUserControls_NPTemelSet_CRM_CRMMessageTemplate {
        
        /// <summary>
        /// Static, so it is shared by every instance of this control type. It is set once the
        /// string resource has been read, so later constructors skip the read.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the result of ReadStringResource. FrameworkInitialize hands it to
        /// SetStringResourcePointer, so CreateResourceBasedLiteralControl can cut literal markup
        /// out of it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_crmmessagetemplate_ascx() {
            // Ties this class to its .ascx path, so relative URLs and resource lookups inside the
            // control resolve against that location.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMMessageTemplate.ascx";
            // Only the first instance reads the resource. Every later instance reuses the cached
            // object through the static field.
            if ((global::ASP.nusercontrols_nptemelset_crm_crmmessagetemplate_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_crm_crmmessagetemplate_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.nusercontrols_nptemelset_crm_crmmessagetemplate_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlLanguageBag() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            // The control is stored in the inherited field before it is returned, so code in the
            // base class can reach it.
            this.LanguageBag = @__ctrl;
            @__ctrl.ID = "LanguageBag";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlRCLabelTemplateCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCLabelTemplateCode = @__ctrl;
            // Setting TemplateControl to this makes the control resolve relative paths and
            // event-handler targets against this user control, not the page.
            @__ctrl.TemplateControl = this;
            // The page's stylesheet skin is applied before ID and Text are set. Values assigned
            // afterwards therefore override anything the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabelTemplateCode";
            @__ctrl.Text = "[Template Code]";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlRCTextEditTemplateCode() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCTextEditTemplateCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCTextEditTemplateCode";
            @__ctrl.UIPOPKey = "TemplateCode";
            @__ctrl.ToolTip = "[Type template kode]";
            // With AutoPostBack on, editing the template code posts the form back at once. That
            // postback is what raises ValueChange on the server.
            @__ctrl.AutoPostBack = true;
            // RCTextEditTemplateCode_ValueChange runs on each server-side value change of the code
            // box.
            @__ctrl.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(this.RCTextEditTemplateCode_ValueChange);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlRCLabelTemplateName() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCLabelTemplateName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabelTemplateName";
            @__ctrl.Text = "[Template Name]";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlRCTextEditTemplateName() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.RCTextEditTemplateName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCTextEditTemplateName";
            // The name box gets a fixed 303-pixel width, while the code box keeps whatever width
            // the skin or control default gives it.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(303D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ToolTip = "[Type template name]";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Tree.RCWebTree @__BuildControlTreeViewDBTableColumns() {
            Dorlevel.WEB.UI.Tree.RCWebTree @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Tree.RCWebTree();
            this.TreeViewDBTableColumns = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TreeViewDBTableColumns";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("ShowLines", "True");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(220D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(457D, System.Web.UI.WebControls.UnitType.Pixel);
            // Clicking a node posts back and runs TreeViewDBTableColumns_SelectedNodeChanged.
            @__ctrl.NodeClicked += new Infragistics.WebUI.UltraWebNavigator.NodeClickedEventHandler(this.TreeViewDBTableColumns_SelectedNodeChanged);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCWebHTMLEditor @__BuildControlRCWebHTMLEditorMessageContent() {
            Dorlevel.WEB.UI.Editors.RCWebHTMLEditor @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCWebHTMLEditor();
            this.RCWebHTMLEditorMessageContent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCWebHTMLEditorMessageContent";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(350D, System.Web.UI.WebControls.UnitType.Pixel);
            // The width is 100 percent of the containing table cell, so the editor grows with the
            // layout, while the height stays fixed at 350 pixels.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCWebHTMLEditor @__ctrl1 = this.@__BuildControlRCWebHTMLEditorMessageContent();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanelHTMLEditor() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanelHTMLEditor = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The builder method is wrapped in a CompiledTemplateBuilder, so the panel creates its
            // children on demand.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ID = "UpdatePanelHTMLEditor";
            // In Conditional mode this panel re-renders during an asynchronous postback only when
            // one of its own triggers fires or Update() is called on it. Otherwise its content is
            // left unchanged.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlRCLabelResult() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCLabelResult = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabelResult";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButtonLoadTemplate() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.ButtonLoadTemplate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ButtonLoadTemplate";
            // A control with Visible set to false is not rendered, so the Open button does not
            // appear until server code shows it.
            @__ctrl.Visible = false;
            @__ctrl.Text = "[Open]";
            @__ctrl.ToolTip = "[Open template]";
            // BtnLoadTemplate_Click can only run once the button has been made visible, because a
            // hidden button renders nothing that could post back.
            @__ctrl.Click += new System.EventHandler(this.BtnLoadTemplate_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlButtonSaveTemplate() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.ButtonSaveTemplate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ButtonSaveTemplate";
            @__ctrl.Text = "[Save]";
            @__ctrl.ToolTip = "[Save template]";
            // BtnSaveTemplate_Click runs when the Save button posts back.
            @__ctrl.Click += new System.EventHandler(this.BtnSaveTemplate_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table style=\"width: 100%; border-width: 2px; border-color: #efefef; m" +
                        "argin-top:5px\" cellpadding=\"0\"\r\n            cellspacing=\"0\">\r\n            <" +
                        "tr class=\"DifferRow\">\r\n                <td style=\"padding-left:5px\">\r\n     " +
                        "               "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlRCLabelTemplateCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td>\r\n                    "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl2 = this.@__BuildControlRCTextEditTemplateCode();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td>\r\n                    "));
            Dorlevel.WEB.UI.RCLabel @__ctrl3 = this.@__BuildControlRCLabelTemplateName();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td>\r\n                    "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl4 = this.@__BuildControlRCTextEditTemplateName();
            @__parser.AddParsedSubObject(@__ctrl4);
            // This literal comes from the string resource, characters 0 to 602 (offset 0, length
            // 603), and sits between the name box and the column tree.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 603, true));
            Dorlevel.WEB.UI.Tree.RCWebTree @__ctrl5 = this.@__BuildControlTreeViewDBTableColumns();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td valign=\"top\" style=\"padding-righ" +
                        "t:2px; text-align:left;\">\r\n                                "));
            System.Web.UI.UpdatePanel @__ctrl6 = this.@__BuildControlUpdatePanelHTMLEditor();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                  " +
                        "      \r\n                        <tr>\r\n                            <td colspa" +
                        "n=\"2\">\r\n                                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl7 = this.@__BuildControlRCLabelResult();
            @__parser.AddParsedSubObject(@__ctrl7);
            // This second resource slice starts at offset 603, right where the first one (0 + 603)
            // ended, and covers 424 characters. Together the two slices use characters 0 to 1026
            // of the resource.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(603, 424, true));
            System.Web.UI.WebControls.Button @__ctrl8 = this.@__BuildControlButtonLoadTemplate();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Button @__ctrl9 = this.@__BuildControlButtonSaveTemplate();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                \r\n                            </td>\r\n               " +
                        "         </tr>\r\n                    </table>\r\n                </td>\r\n      " +
                        "      </tr>\r\n        </table>\r\n    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanelTemplatePanel() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanelTemplatePanel = @__ctrl;
            // Because the whole form is built from this template, all controls inside it are
            // created when the outer panel instantiates its content.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "UpdatePanelTemplatePanel";
            // Conditional, like the inner panel. A partial postback therefore refreshes this form
            // only when it is triggered or updated explicitly.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_crmmessagetemplate_ascx @__ctrl) {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControlLanguageBag();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            System.Web.UI.UpdatePanel @__ctrl2 = this.@__BuildControlUpdatePanelTemplatePanel();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first. Then the resource pointer must be set before the
            // tree is built, because the builders call CreateResourceBasedLiteralControl, which
            // reads from that pointer.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.nusercontrols_nptemelset_crm_crmmessagetemplate_ascx.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}

namespace Dorlevel.DAL.Core.CRM.Template {
    using System;
    
    
    /// <summary>
    /// Serializable, so instances can be written by .NET serialization formatters, which needs the
    /// System.Type field to be serializable too.
    /// </summary>
    [System.Serializable()]
    public class TableFieldNode {
        
        private System.Type fPOPType = null;
        
        private int fModuleID = 0;
        
        private int fResourceID = 0;
        
        /// <summary>
        /// Stores the arguments without any checks, so a null type or zero ids are kept as given.
        /// No setters exist, so the values cannot change after construction.
        /// </summary>
        public TableFieldNode(System.Type POPTypeOfNode, int ModuleID, int ResourceID) {
            this.fPOPType = POPTypeOfNode;
            this.fModuleID = ModuleID;
            this.fResourceID = ResourceID;
        }
        
        public System.Type POPType {
            get {
                return this.fPOPType;
            }
        }
        
        public int ModuleID {
            get {
                return this.fModuleID;
            }
        }
        
        public int ResourceID {
            get {
                return this.fResourceID;
            }
        }
    }
}
