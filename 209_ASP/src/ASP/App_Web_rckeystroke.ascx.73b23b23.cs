/*
 * Builds the fixed control tree of a user control for editing one keyboard shortcut.
 * FrameworkInitialize calls the root builder, which adds a single conditional UpdatePanel. That
 * panel's content template, when instantiated, adds five hidden inputs, then a one-row table
 * holding a name label, three auto-postback checkboxes, a combo box, two clickable images and a
 * result panel, and finally two callback helpers. Each single-control builder creates its control,
 * stores it in the matching field of the base type, sets ID and layout values, and returns it for
 * its parent to add, so the order of AddParsedSubObject calls fixes the rendered order. A separate
 * factory class can create instances through a private static method.
 */
namespace ASP {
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
    using Dorlevel.WEB;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Editors;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_rckeystroke_ascx : global::NUserControls_NPCommon_RCKeyStroke {
        
        /// <summary>
        /// Static, so it is shared by every instance in the process: the first constructor call
        /// sets it to true, and later instances find it already set and skip the branch.
        /// </summary>
        private static bool @__initialized = false;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_rckeystroke_ascx() {
            // Fixes the markup path this instance belongs to, which ASP.NET uses to resolve
            // relative URLs such as the "~/" image paths set further down.
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/RCKeyStroke.ascx";
            // Only the first instance in the process enters this branch, and all it does is set
            // the flag.
            if ((@__initialized == false)) {
                @__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhiddenDefCtrl() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            // The field is assigned before the control joins the tree, so the base type's code can
            // read or write this hidden input by field once the template has been instantiated.
            this.hiddenDefCtrl = @__ctrl;
            // TemplateControl makes relative paths and lookups for this control resolve against
            // this user control rather than against the page.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hiddenDefCtrl";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhiddenDefShift() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hiddenDefShift = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hiddenDefShift";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhiddenDefAlt() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hiddenDefAlt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hiddenDefAlt";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhiddenDefKeyCode() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hiddenDefKeyCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hiddenDefKeyCode";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhiddenContextId() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hiddenContextId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hiddenContextId";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrcLblOpName() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rcLblOpName = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The page's stylesheet-theme skin is applied first, so the explicit ID and Width set
            // after it override any value the skin gives.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcLblOpName";
            // A Unit of 190 with UnitType.Pixel renders as a 190px width.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(190, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchbCtrlKey() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chbCtrlKey = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chbCtrlKey";
            // With AutoPostBack, ticking or clearing the box posts back at once, and because the
            // box sits inside the conditional UpdatePanel, by default that postback refreshes only
            // that panel.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchbShiftKey() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chbShiftKey = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chbShiftKey";
            // Same setup as the Ctrl box: auto-postback, and 100px wide to match the 100px table
            // cell it sits in.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchbAltKey() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chbAltKey = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chbAltKey";
            // Same setup as the other two checkboxes, so changing any one of the three modifier
            // boxes triggers its own postback.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControldListKeys() {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCComboBox();
            this.dListKeys = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dListKeys";
            // AutoPostBack is set to true here as on the checkboxes, and the width of 100px
            // matches its table cell.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControlimgBtnTest() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.imgBtnTest = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgBtnTest";
            // The "~/" prefix is resolved against the application root when the image URL is
            // rendered.
            @__ctrl.ImageUrl = "~/NImages/NButtons/validation_check_16x16.png";
            @__ctrl.ToolTip = "_Kısayolun kullanıma uygunluğunu kontrol eder.";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "cursor: pointer;");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControlimgBtnDefault() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.imgBtnDefault = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgBtnDefault";
            // Uses the same 16x16 button size and pointer cursor as the test image, so the two sit
            // alike in their right-aligned cells.
            @__ctrl.ImageUrl = "~/NImages/NButtons/system_settings_16x16.png";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "cursor: pointer;");
            @__ctrl.ToolTip = "_İşlem için sistemde kayıtlı varsayılan kısayolu atar.";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControlimgResult() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.imgResult = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgResult";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none; float: left; width: 16px;\r\n                                        height: 16px;");
            @__ctrl.ToolTip = "Key Validation Result";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrcLblResult() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rcLblResult = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcLblResult";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display: none; width: 230px");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlResult() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlResult = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlResult";
            // Its 250px width matches the 250px table cell that holds it.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250, System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal markup opens a table and its first cell, so the next child control lands
            // in that cell; the following literals close and open cells around the label.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            // Builds the result image now, so its field is set at the moment the panel is built.
            @__parser.AddParsedSubObject(this.@__BuildControlimgResult());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            @__parser.AddParsedSubObject(this.@__BuildControlrcLblResult());
            // Closes the inner table; if a builder call were moved out of the literals around it,
            // the table markup would no longer wrap it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.RCCallBackHelper @__BuildControlRCCallBackHelperTest() {
            Dorlevel.WEB.RCCallBackHelper @__ctrl;
            @__ctrl = new Dorlevel.WEB.RCCallBackHelper();
            this.RCCallBackHelperTest = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "RCCallBackHelperTest";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The helper's only child is a whitespace literal, so it renders no visible content of
            // its own.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.RCCallBackHelper @__BuildControlRCCallBackHelperDefault() {
            Dorlevel.WEB.RCCallBackHelper @__ctrl;
            @__ctrl = new Dorlevel.WEB.RCCallBackHelper();
            this.RCCallBackHelperDefault = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "RCCallBackHelperDefault";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Set up the same way as the test helper, differing only in its ID and field.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literals keep the same spacing as the markup layout and carry no meaning.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlhiddenDefCtrl());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlhiddenDefShift());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlhiddenDefAlt());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlhiddenDefKeyCode());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlhiddenContextId());
            // The five hidden inputs come before the table. The visible row then has eight cells
            // of 200, 100, 100, 100, 100, 100, 100 and 250 pixels, 1050px in total.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table>\r\n            <tr>\r\n                <td style=\"width: 200px\">\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControlrcLblOpName());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td style=\"width: 100px;\" align=\"center\">\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControlchbCtrlKey());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td style=\"width: 100px;\" align=\"center\">\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControlchbShiftKey());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td style=\"width: 100px;\" align=\"center\">\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControlchbAltKey());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td style=\"width: 100px\" align=\"center\">\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControldListKeys());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td style=\"width: 100px\" align=\"right\">\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControlimgBtnTest());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td style=\"width: 100px\" align=\"right\">\r\n                    "));
            @__parser.AddParsedSubObject(this.@__BuildControlimgBtnDefault());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n                <td style=\"width: 250px\">\r\n                    "));
            // The result panel goes in the last, 250px cell, so its inner two-cell table is nested
            // inside this row.
            @__parser.AddParsedSubObject(this.@__BuildControlpnlResult());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n        "));
            // The two callback helpers are added after the table closes, outside the visible row
            // but still inside the UpdatePanel's content.
            @__parser.AddParsedSubObject(this.@__BuildControlRCCallBackHelperTest());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.@__BuildControlRCCallBackHelperDefault());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlupdKeyStroke() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.updKeyStroke = @__ctrl;
            // Wraps the build method in a template instead of calling it, so the children are
            // created only when the panel instantiates its ContentTemplate, not while this method
            // runs.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "updKeyStroke";
            // In Conditional mode the panel re-renders only for postbacks that come from its own
            // triggers or children, or when Update is called on it, and not for every partial
            // postback on the page.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(nusercontrols_npcommon_rckeystroke_ascx @__ctrl) {
            System.Web.UI.UpdatePanel @__ctrl1;
            @__ctrl1 = this.@__BuildControlupdKeyStroke();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base set-up runs first and the control tree is built right after it, so every
            // field assigned by the builders is available in later lifecycle stages.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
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
    /// The private constructor means no instance of this factory can be made, so it is reached only
    /// through its static method.
    /// </summary>
    internal class FastObjectFactory_app_web_rckeystroke_ascx_73b23b23 {
        
        // Fast object factory methods
        private FastObjectFactory_app_web_rckeystroke_ascx_73b23b23() {
        }
        
        /// <summary>
        /// Returns a new control through its parameterless constructor, which sets the virtual path
        /// and the shared initialization flag.
        /// </summary>
        private static object @Create_ASP_nusercontrols_npcommon_rckeystroke_ascx() {
            return new ASP.nusercontrols_npcommon_rckeystroke_ascx();
        }
    }
}
