/*
 * Builds the child controls of a template form user control: a client window opener, a language
 * extender, an entry group whose panel holds code and name labels and a nested list group, and two
 * image buttons after it. FrameworkInitialize points the control at a shared string resource and
 * then calls __BuildControlTree. That method creates each child through its own build method and
 * adds it, between chunks of literal HTML, through IParserAccessor in markup order. Each build
 * method stores the new control in the matching inherited field so the base class can reach it.
 * The contents of the two group panels are not built right away; they are handed over as templates
 * that run when those panels instantiate their InnerTemplate.
 */
#pragma warning disable 1591

namespace ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_common_rctemplateform_ascx : global::NUserControls_NPTemelSet_Common_RCTemplateForm {
        
        /// <summary>
        /// Set once the first instance has loaded the string resource. Because it is static, all
        /// instances in the app domain share it, so later constructions skip the load.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the resource block from which CreateResourceBasedLiteralControl slices the larger
        /// HTML chunks. FrameworkInitialize hands it to the control before any slice is taken.
        /// </summary>
        private static object @__stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_common_rctemplateform_ascx() {
            // Records the app-relative path of the markup this control class represents.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Common/RCTemplateForm.ascx";
            // The first construction reads the resource and sets the flag; every later
            // construction reuses the cached object.
            if ((global::ASP.nusercontrols_nptemelset_common_rctemplateform_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_common_rctemplateform_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.nusercontrols_nptemelset_common_rctemplateform_ascx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.ClientWindow.ClientWindowOpener @__BuildControlClDocument() {
            global::Dorlevel.WEB.ClientWindow.ClientWindowOpener @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.ClientWindow.ClientWindowOpener();
            // Assigns the inherited field before configuring, so the base class refers to the same
            // instance that is added to the tree.
            this.ClDocument = @__ctrl;
            @__ctrl.ID = "ClDocument";
            // Opens the app-relative Statement.aspx URL in a separate window rather than the
            // current one.
            @__ctrl.OpenInNewWindow = true;
            @__ctrl.PageURL = "~/NPTemelset/Statement/Statement.aspx?";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRCLangExt() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RCLangExt = @__ctrl;
            @__ctrl.ID = "RCLangExt";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Fixes the description cell at 150 pixels; it is called with DGEntry's
            // DescriptionCellStyle.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblKod() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblKod = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The page's stylesheet skin is applied before ID and Text are set, so the explicit
            // values here take precedence over skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblKod";
            @__ctrl.Text = "Şablon Kodu";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControltxtkod() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            this.txtkod = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtkod";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblAd() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblAd = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAd";
            @__ctrl.Text = "Şablon Adı";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControlTxtAd() {
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCDBLabel();
            this.TxtAd = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "TxtAd";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 200px");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DataList @__BuildControldlMain() {
            System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DataList();
            // dlMain is assigned only when DGList's inner template is instantiated, not during the
            // main tree build.
            this.dlMain = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dlMain";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            // Fills DGList's inner panel with the DataList padded by whitespace literals, in that
            // order.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.DataList @__ctrl1 = this.@__BuildControldlMain();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            // Wraps control6 in a template instead of calling it, which defers creating the
            // DataList until the panel instantiates its InnerTemplate.
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControlDGList() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGList";
            @__ctrl.GroupCaption = "Şablonda Tanımlı Değer Giriş Sahaları";
            // Configures the group's existing InnerPanel in place rather than adding a new child
            // to the group.
            this.@__BuildControl__control5(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Resource slices here and below are contiguous: 0+336=336, 336+265=601 and
            // 601+328=929, and the root tree continues at 929 with 271 characters. The true
            // argument marks each slice as ASCII-only.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 336, true));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControllblKod();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl2 = this.@__BuildControltxtkod();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(336, 265, true));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl3 = this.@__BuildControllblAd();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            global::Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl4 = this.@__BuildControlTxtAd();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(601, 328, true));
            // DGList sits inside DGEntry's panel, so its DataList is created two template levels
            // down.
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl5 = this.@__BuildControlDGList();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            // Defers control4 in the same way as control6, so none of DGEntry's inner fields are
            // set until its panel instantiates the template.
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControlDGEntry() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.DGEntry = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DGEntry";
            @__ctrl.GroupCaption = "Değer Tanımalam";
            @__ctrl.Description = "denem";
            // Styles the description cell first, then attaches the panel template. The two calls
            // touch separate properties.
            this.@__BuildControl__control2(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control3(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlbtnpre() {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.btnpre = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnpre";
            @__ctrl.CustomImageURL = "~/NIMages/Buttons/search_16x16.png";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlRCNewDoc() {
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCImgButton();
            this.RCNewDoc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCNewDoc";
            // Starts hidden: the button stays in the tree but renders nothing unless Visible is
            // set to true later.
            @__ctrl.Visible = false;
            @__ctrl.CustomImageURL = "~/NIMages/Buttons/search_16x16.png";
            @__ctrl.Text = "Yeni Belge";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_common_rctemplateform_ascx @__ctrl) {
            global::Dorlevel.WEB.ClientWindow.ClientWindowOpener @__ctrl1 = this.@__BuildControlClDocument();
            // Children are added through IParserAccessor in markup order, and that order fixes
            // their position in Controls and in the rendered output.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl2 = this.@__BuildControlRCLangExt();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table style=\"width: 95%\">\r\n    <tr>\r\n        <td colspan=\"2\">\r\n            "));
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl3 = this.@__BuildControlDGEntry();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Takes the last resource slice, offsets 929 to 1200, placed between DGEntry and
            // btnpre.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(929, 271, true));
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl4 = this.@__BuildControlbtnpre();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl5 = this.@__BuildControlRCNewDoc();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, then the resource pointer is set, and only then is
            // the tree built, because CreateResourceBasedLiteralControl reads through that
            // pointer.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.nusercontrols_nptemelset_common_rctemplateform_ascx.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Creates instances of the control with a plain constructor call. The private constructor
    /// keeps the factory class itself from being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_rctemplateform_ascx_55f3df1b {
        
        private FastObjectFactory_app_web_rctemplateform_ascx_55f3df1b() {
        }
        
        private static object Create_ASP_nusercontrols_nptemelset_common_rctemplateform_ascx() {
            // Each call returns a new control, whose constructor skips the resource read once the
            // static flag is set.
            return new global::ASP.nusercontrols_nptemelset_common_rctemplateform_ascx();
        }
    }
}
#pragma warning restore 1591
