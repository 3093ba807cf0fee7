/*
 * Builds the control tree of the survey category entry user control. It holds a language bag
 * extender, a hidden field for the active group code, and a captioned group. The group's inner
 * panel carries a template with a table of group code and description editors plus an entity
 * branch picker. FrameworkInitialize calls __BuildControlTree, which calls one builder per control
 * and adds each control to the user control in document order, with literal HTML between them.
 * Each builder also stores its control in the matching protected field of the partial class, so
 * the code-behind can reach it by name. A small factory in a second namespace creates new
 * instances.
 */
namespace ASP {
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_survey_crmsurveycategoryentry_ascx : global::NUserControls_NPTemelSet_CRM_CRMSurveyCategoryEntry {
        
        private static bool @__initialized;
        
        [DebuggerNonUserCode()]
        public nusercontrols_nptemelset_crm_survey_crmsurveycategoryentry_ascx() {
            // Setting the app-relative path lets ASP.NET resolve this control's relative URLs
            // against the .ascx location rather than the hosting page's folder.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyCategoryEntry.ascx";
            if ((global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveycategoryentry_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveycategoryentry_ascx.@__initialized = true;
            }
        }
        
        [DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRcLangBagExtCatEntry() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExtCatEntry = @__ctrl;
            @__ctrl.ID = "RcLangBagExtCatEntry";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnGroupCode() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnGroupCode = @__ctrl;
            @__ctrl.ID = "hdnGroupCode";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Font.Italic = true;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control3(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }
        
        [DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrcLblGroupCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rcLblGroupCode = @__ctrl;
            // The owning template control is set and the page skin applied before any property is
            // assigned. Values written below therefore override what the skin supplies instead of
            // being overwritten by it.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcLblGroupCode";
            @__ctrl.Text = "Grup Kodux";
            // The label and its editor share the same UIPOPKey value, which pairs them; the
            // description pair does the same with "Description".
            @__ctrl.UIPOPKey = "GroupCode";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(166D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcTxtGroupCode() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcTxtGroupCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcTxtGroupCode";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.UIPOPKey = "GroupCode";
            // GRUPKODU is the column that CategoryDataChange reads in Browse state and
            // DoForInsertState writes in Insert state, so this binding must keep that name.
            @__ctrl.DataField = "GRUPKODU";
            // AutoPostBack makes an edit of the code post back at once. The ValueChange handler
            // then runs InternalGroupCodeChange: it trims the text into ActiveGroupCode, seeks the
            // record by code, and falls back to a new record if the source is left in Edit state.
            @__ctrl.AutoPostBack = true;
            @__ctrl.ValueChange += new global::Infragistics.WebUI.WebDataInput.ValueChangeHandler(this.rcTxtGroupCode_ValueChange);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrcLblDescription() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rcLblDescription = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcLblDescription";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Text = "Açıklamax";
            @__ctrl.UIPOPKey = "Description";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__BuildControlrcTxtDescription() {
            global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit();
            this.rcTxtDescription = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcTxtDescription";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.UIPOPKey = "Description";
            // Binds the multi-line editor to the ACIKLAMA column. After a group code change,
            // InternalGroupCodeChange moves focus here.
            @__ctrl.DataField = "ACIKLAMA";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCEntityBranch @__BuildControlrcEntityBranchForCategory() {
            global::Dorlevel.WEB.UI.Common.RCEntityBranch @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCEntityBranch();
            this.rcEntityBranchForCategory = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcEntityBranchForCategory";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            // The branch picker binds to the EntityBranchId column of the same data source as the
            // two editors.
            @__ctrl.DataField = "EntityBranchId";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control5(System.Web.UI.Control __ctrl) {
            // Runs as the inner panel's template method. The label, editors and branch picker are
            // created, and their fields assigned, only when the panel instantiates this template;
            // until then those fields are null.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            // The literal fragments and the controls are added alternately. They form one table:
            // code label and editor in row one, description label and editor in row two, branch
            // picker spanning both columns in row three. Reordering the calls breaks the markup.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                                <td style=\"w" +
                        "idth:166px\">\r\n                                    "));
            
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrcLblGroupCode();
            
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td style=\"wid" +
                        "th:180px\">\r\n                                    "));
            
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl2 = this.@__BuildControlrcTxtGroupCode();
            
            __parser.AddParsedSubObject(@__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                    " +
                        "        <tr>\r\n                                <td style=\"width:166px\">\r\n                   " +
                        "                 "));
            
            global::Dorlevel.WEB.UI.RCLabel @__ctrl3 = this.@__BuildControlrcLblDescription();
            
            __parser.AddParsedSubObject(@__ctrl3);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td style=\"w" +
                        "idth:174px\">\r\n                                    "));
            
            global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__ctrl4 = this.@__BuildControlrcTxtDescription();
            
            __parser.AddParsedSubObject(@__ctrl4);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                " +
                        "            <tr>\r\n                                <td colspan=\"2\">\r\n                  " +
                        "                  "));
            
            global::Dorlevel.WEB.UI.Common.RCEntityBranch @__ctrl5 = this.@__BuildControlrcEntityBranchForCategory();
            
            __parser.AddParsedSubObject(@__ctrl5);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n         " +
                        "               </table>\r\n                    "));
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control4(global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            // Wraps __BuildControl__control5 as the panel's InnerTemplate, so building the group
            // does not by itself create the inner editors.
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
        }
        
        [DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControlRCDGrpSurveyCatEntry() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.RCDGrpSurveyCatEntry = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCDGrpSurveyCatEntry";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            // This literal Description and the GroupCaption below are defaults.
            // DoAddManualLanguageResource binds both properties to language resources through the
            // extender.
            @__ctrl.Description = "Anketleri sınıflandırmak istediğinizde yeni kategori girişini buradan yapabilir,v" +
                "ar olan kategorileri silip güncelleyebilirsiniz.";
            @__ctrl.GroupCaption = "Anket Kategori Girişi";
            // The three style helpers receive the group's own style objects and panel and modify
            // them in place; none of them replaces the instance.
            this.@__BuildControl__control2(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control3(@__ctrl.BodyCellStyle);
            this.@__BuildControl__control4(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.nusercontrols_nptemelset_crm_survey_crmsurveycategoryentry_ascx __ctrl) {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControlRcLangBagExtCatEntry();
            // Every child is added to the user control being initialised through IParserAccessor,
            // in the order it appears in the markup: extender, hidden field, then the full-width
            // table holding the group.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(@__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            global::System.Web.UI.WebControls.HiddenField @__ctrl2 = this.@__BuildControlhdnGroupCode();
            
            __parser.AddParsedSubObject(@__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table width=\"100%\">\r\n    <tr>\r\n        <td style=\"width:100%\">\r\n            "));
            
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl3 = this.@__BuildControlRCDGrpSurveyCatEntry();
            
            __parser.AddParsedSubObject(@__ctrl3);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>"));
        }
        
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base initialisation runs first, then the tree is built. The fields are then set
            // before the code-behind's lifecycle overrides such as DoFormLoad and
            // DoActivationDataBind use them.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using ASP;
    
    
    internal class FastObjectFactory_app_web_crmsurveycategoryentry_ascx_d6d5113e {
        
        /// <summary>
        /// A private constructor with only static members means the type is never instantiated; it
        /// serves only as a holder for the creation method.
        /// </summary>
        private FastObjectFactory_app_web_crmsurveycategoryentry_ascx_d6d5113e() {
        }
        
        /// <summary>
        /// Returns a new control on each call through the public constructor. The new control's
        /// tree is built later, when FrameworkInitialize runs.
        /// </summary>
        private static object Create_ASP_nusercontrols_nptemelset_crm_survey_crmsurveycategoryentry_ascx() {
            return new ASP.nusercontrols_nptemelset_crm_survey_crmsurveycategoryentry_ascx();
        }
    }
}
