/*
 * Builds the server-side child controls of the user control at
 * ~/NUserControls/NPTemelSet/CRM/CRMMonitoringFilter.ascx, on top of the base type it derives
 * from. The constructor caches a string resource once per type, and FrameworkInitialize hands it
 * to the control before __BuildControlTree runs. __BuildControlTree then calls one __BuildControl
 * method per child and appends the children, interleaved with literal HTML, in the order they
 * appear on the page. Each builder also stores its new control in the matching inherited field, so
 * members of the base type can reach it. The filter holds fourteen hidden fields, selectors for
 * year, period type, start and end, and a refresh image button wired to DoRefresh.
 */
namespace ASP {
    using System;
    using System.ComponentModel.Design;
    using System.Data.Odbc;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    using System.Xml.Xsl;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Editors;
    
    
    [CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_crmmonitoringfilter_ascx : NUserControls_NPTemelSet_CRM_CRMMonitoringFilter {
        
        /// <summary>
        /// Set once the first instance has cached the string resource; being static, it is shared
        /// by every instance of this type in the application domain.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Literal-HTML string resource, read by the first instance and passed to
        /// SetStringResourcePointer in FrameworkInitialize for each instance.
        /// </summary>
        private static object __stringResource;
        
        [DebuggerNonUserCode()]
        public nusercontrols_nptemelset_crm_crmmonitoringfilter_ascx() {
            // Ties this control to its .ascx path, so paths relative to the control resolve
            // against its folder.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/CRMMonitoringFilter.ascx";
            // Only the first instance reads the resource; later instances skip this block and
            // reuse the cached object.
            if ((global::ASP.nusercontrols_nptemelset_crm_crmmonitoringfilter_ascx.__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_crm_crmmonitoringfilter_ascx.__stringResource = this.ReadStringResource();
                global::ASP.nusercontrols_nptemelset_crm_crmmonitoringfilter_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates the control with ID RcLangBagExt and stores it in the inherited field;
        /// __BuildControlTree appends it as the very first child.
        /// </summary>
        [DebuggerNonUserCode()]
        private LanguageBagExtender __BuildControlRcLangBagExt() {
            LanguageBagExtender @__ctrl;
            @__ctrl = new LanguageBagExtender();
            this.RcLangBagExt = @__ctrl;
            @__ctrl.ID = "RcLangBagExt";
            return @__ctrl;
        }
        
        /// <summary>
        /// Each hidden-field builder has the same shape: create a HiddenField, assign the inherited
        /// field, set an ID equal to the field name, and return it for __BuildControlTree to
        /// append. IDs must stay unique within this control.
        /// </summary>
        [DebuggerNonUserCode()]
        private HiddenField __BuildControlhdnShareInfo() {
            HiddenField @__ctrl;
            @__ctrl = new HiddenField();
            this.hdnShareInfo = @__ctrl;
            @__ctrl.ID = "hdnShareInfo";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private HiddenField __BuildControlhdnPeriodChange() {
            HiddenField @__ctrl;
            @__ctrl = new HiddenField();
            this.hdnPeriodChange = @__ctrl;
            @__ctrl.ID = "hdnPeriodChange";
            return @__ctrl;
        }
        
        /// <summary>
        /// First of twelve month-named hidden fields, which are appended in calendar order, jan
        /// through dec; that order fixes their position among the children.
        /// </summary>
        [DebuggerNonUserCode()]
        private HiddenField __BuildControlhdnjan() {
            HiddenField @__ctrl;
            @__ctrl = new HiddenField();
            this.hdnjan = @__ctrl;
            @__ctrl.ID = "hdnjan";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private HiddenField __BuildControlhdnfeb() {
            HiddenField @__ctrl;
            @__ctrl = new HiddenField();
            this.hdnfeb = @__ctrl;
            @__ctrl.ID = "hdnfeb";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private HiddenField __BuildControlhdnmar() {
            HiddenField @__ctrl;
            @__ctrl = new HiddenField();
            this.hdnmar = @__ctrl;
            @__ctrl.ID = "hdnmar";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private HiddenField __BuildControlhdnapr() {
            HiddenField @__ctrl;
            @__ctrl = new HiddenField();
            this.hdnapr = @__ctrl;
            @__ctrl.ID = "hdnapr";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private HiddenField __BuildControlhdnmay() {
            HiddenField @__ctrl;
            @__ctrl = new HiddenField();
            this.hdnmay = @__ctrl;
            @__ctrl.ID = "hdnmay";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private HiddenField __BuildControlhdnjun() {
            HiddenField @__ctrl;
            @__ctrl = new HiddenField();
            this.hdnjun = @__ctrl;
            @__ctrl.ID = "hdnjun";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private HiddenField __BuildControlhdnjul() {
            HiddenField @__ctrl;
            @__ctrl = new HiddenField();
            this.hdnjul = @__ctrl;
            @__ctrl.ID = "hdnjul";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private HiddenField __BuildControlhdnaug() {
            HiddenField @__ctrl;
            @__ctrl = new HiddenField();
            this.hdnaug = @__ctrl;
            @__ctrl.ID = "hdnaug";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private HiddenField __BuildControlhdnsep() {
            HiddenField @__ctrl;
            @__ctrl = new HiddenField();
            this.hdnsep = @__ctrl;
            @__ctrl.ID = "hdnsep";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private HiddenField __BuildControlhdnoct() {
            HiddenField @__ctrl;
            @__ctrl = new HiddenField();
            this.hdnoct = @__ctrl;
            @__ctrl.ID = "hdnoct";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private HiddenField __BuildControlhdnnov() {
            HiddenField @__ctrl;
            @__ctrl = new HiddenField();
            this.hdnnov = @__ctrl;
            @__ctrl.ID = "hdnnov";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private HiddenField __BuildControlhdndec() {
            HiddenField @__ctrl;
            @__ctrl = new HiddenField();
            this.hdndec = @__ctrl;
            @__ctrl.ID = "hdndec";
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the hidden fields, labels, combo boxes and the image button get
        /// ApplyStyleSheetSkin(this.Page) first. The page theme's stylesheet skin is applied before
        /// ID and the other properties are set, so the explicit settings that follow take
        /// precedence over the skin.
        /// </summary>
        [DebuggerNonUserCode()]
        private RCLabel __BuildControlRcYearLbl() {
            RCLabel @__ctrl;
            @__ctrl = new RCLabel();
            this.RcYearLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RcYearLbl";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private RCComboBox __BuildControlRcYearCmb() {
            RCComboBox @__ctrl;
            @__ctrl = new RCComboBox();
            this.RcYearCmb = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RcYearCmb";
            // A year change submits the form at once; this builder attaches no
            // SelectedIndexChanged handler.
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private RCLabel __BuildControlRcPeriodTypeLbl() {
            RCLabel @__ctrl;
            @__ctrl = new RCLabel();
            this.RcPeriodTypeLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RcPeriodTypeLbl";
            return @__ctrl;
        }
        
        /// <summary>
        /// Period-type option with value "0"; values 0, 1 and 2 follow the order in which
        /// __BuildControl__control2 adds the items.
        /// </summary>
        [DebuggerNonUserCode()]
        private ListItem __BuildControl__control3() {
            ListItem @__ctrl;
            @__ctrl = new ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = "Hafta";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private ListItem __BuildControl__control4() {
            ListItem @__ctrl;
            @__ctrl = new ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "Ay";
            // Marks value "1" as selected, so it is the initial selection when the list is first
            // built.
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private ListItem __BuildControl__control5() {
            ListItem @__ctrl;
            @__ctrl = new ListItem();
            @__ctrl.Value = "2";
            @__ctrl.Text = "Dönem";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControl__control2(ListItemCollection @__ctrl) {
            ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
            ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control4();
            @__ctrl.Add(@__ctrl2);
            ListItem @__ctrl3;
            @__ctrl3 = this.__BuildControl__control5();
            @__ctrl.Add(@__ctrl3);
        }
        
        [DebuggerNonUserCode()]
        private RCComboBox __BuildControlRcPeriodTypeCmb() {
            RCComboBox @__ctrl;
            @__ctrl = new RCComboBox();
            this.RcPeriodTypeCmb = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RcPeriodTypeCmb";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 80px");
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control2(@__ctrl.Items);
            // Because of AutoPostBack, a change of period type posts back and raises
            // RcPeriodTypeCmb_SelectedIndexChanged, a handler inherited from the base type.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.RcPeriodTypeCmb_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private RCLabel __BuildControlRcStartLbl() {
            RCLabel @__ctrl;
            @__ctrl = new RCLabel();
            this.RcStartLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RcStartLbl";
            return @__ctrl;
        }
        
        /// <summary>
        /// The start and end combos are built here with no items and no AutoPostBack, so changing
        /// either one does not post back by itself.
        /// </summary>
        [DebuggerNonUserCode()]
        private RCComboBox __BuildControlRcStartCmb() {
            RCComboBox @__ctrl;
            @__ctrl = new RCComboBox();
            this.RcStartCmb = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RcStartCmb";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 80px");
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private RCLabel __BuildControlRcEndLbl() {
            RCLabel @__ctrl;
            @__ctrl = new RCLabel();
            this.RcEndLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RcEndLbl";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private RCComboBox __BuildControlRcEndCmb() {
            RCComboBox @__ctrl;
            @__ctrl = new RCComboBox();
            this.RcEndCmb = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RcEndCmb";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 80px");
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private ImageButton __BuildControlRcRehreshImg() {
            ImageButton @__ctrl;
            @__ctrl = new ImageButton();
            this.RcRehreshImg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RcRehreshImg";
            // The image path is app-relative (~), so it resolves from the application root.
            @__ctrl.ImageUrl = "~/NImages/NButtons/getData.gif";
            @__ctrl.AlternateText = "Güncelle";
            // Clicking the image posts back and raises DoRefresh, which receives the click
            // coordinates in ImageClickEventArgs.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.DoRefresh);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_crmmonitoringfilter_ascx @__ctrl) {
            LanguageBagExtender @__ctrl1;
            @__ctrl1 = this.__BuildControlRcLangBagExt();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Short line breaks are created inline as LiteralControl, while longer HTML runs come
            // from the string resource.
            @__parser.AddParsedSubObject(new LiteralControl( 
                            "\r\n"));
            HiddenField @__ctrl2;
            @__ctrl2 = this.__BuildControlhdnShareInfo();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new LiteralControl( 
                            "\r\n"));
            HiddenField @__ctrl3;
            @__ctrl3 = this.__BuildControlhdnPeriodChange();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new LiteralControl( 
                            "\r\n"));
            HiddenField @__ctrl4;
            @__ctrl4 = this.__BuildControlhdnjan();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new LiteralControl( 
                            "\r\n"));
            HiddenField @__ctrl5;
            @__ctrl5 = this.__BuildControlhdnfeb();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new LiteralControl( 
                            "\r\n"));
            HiddenField @__ctrl6;
            @__ctrl6 = this.__BuildControlhdnmar();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new LiteralControl( 
                            "\r\n"));
            HiddenField @__ctrl7;
            @__ctrl7 = this.__BuildControlhdnapr();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new LiteralControl( 
                            "\r\n"));
            HiddenField @__ctrl8;
            @__ctrl8 = this.__BuildControlhdnmay();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new LiteralControl( 
                            "\r\n"));
            HiddenField @__ctrl9;
            @__ctrl9 = this.__BuildControlhdnjun();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new LiteralControl( 
                            "\r\n"));
            HiddenField @__ctrl10;
            @__ctrl10 = this.__BuildControlhdnjul();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new LiteralControl( 
                            "\r\n"));
            HiddenField @__ctrl11;
            @__ctrl11 = this.__BuildControlhdnaug();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new LiteralControl( 
                            "\r\n"));
            HiddenField @__ctrl12;
            @__ctrl12 = this.__BuildControlhdnsep();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new LiteralControl( 
                            "\r\n"));
            HiddenField @__ctrl13;
            @__ctrl13 = this.__BuildControlhdnoct();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new LiteralControl( 
                            "\r\n"));
            HiddenField @__ctrl14;
            @__ctrl14 = this.__BuildControlhdnnov();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new LiteralControl( 
                            "\r\n"));
            HiddenField @__ctrl15;
            @__ctrl15 = this.__BuildControlhdndec();
            @__parser.AddParsedSubObject(@__ctrl15);
            // Takes literal HTML from the string resource by offset and length, here a run of 340
            // starting at 0. The later calls continue contiguously: 0+340=340, 340+317=657,
            // 657+317=974 and 974+317=1291, then a run of 343 starting at 1291. Any change to the
            // resource must keep these offsets in step. The third argument marks the run as
            // ASCII-only.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(
                            0, 340, 
                            true));
            RCLabel @__ctrl16;
            @__ctrl16 = this.__BuildControlRcYearLbl();
            @__parser.AddParsedSubObject(@__ctrl16);
            // Closes the label's table cell and row and opens a new row and cell, so each label
            // sits in its own row above its selector; the same HTML follows every label below.
            @__parser.AddParsedSubObject(new LiteralControl( 
                            "\r\n                                </td>\r\n                            </tr>\r\n      " +
                            "                      <tr>\r\n                                <td>\r\n       " +
                            "                             "));
            RCComboBox @__ctrl17;
            @__ctrl17 = this.__BuildControlRcYearCmb();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(
                            340, 317, 
                            true));
            RCLabel @__ctrl18;
            @__ctrl18 = this.__BuildControlRcPeriodTypeLbl();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new LiteralControl( 
                            "\r\n                                </td>\r\n                            </tr>\r\n      " +
                            "                      <tr>\r\n                                <td>\r\n       " +
                            "                             "));
            RCComboBox @__ctrl19;
            @__ctrl19 = this.__BuildControlRcPeriodTypeCmb();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(
                            657, 317, 
                            true));
            RCLabel @__ctrl20;
            @__ctrl20 = this.__BuildControlRcStartLbl();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new LiteralControl( 
                            "\r\n                                </td>\r\n                            </tr>\r\n      " +
                            "                      <tr>\r\n                                <td>\r\n       " +
                            "                             "));
            RCComboBox @__ctrl21;
            @__ctrl21 = this.__BuildControlRcStartCmb();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(
                            974, 317, 
                            true));
            RCLabel @__ctrl22;
            @__ctrl22 = this.__BuildControlRcEndLbl();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(new LiteralControl( 
                            "\r\n                                </td>\r\n                            </tr>\r\n      " +
                            "                      <tr>\r\n                                <td>\r\n       " +
                            "                             "));
            RCComboBox @__ctrl23;
            @__ctrl23 = this.__BuildControlRcEndCmb();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(
                            1291, 343, 
                            true));
            ImageButton @__ctrl24;
            @__ctrl24 = this.__BuildControlRcRehreshImg();
            @__parser.AddParsedSubObject(@__ctrl24);
            // Closes the remaining cells, rows and both tables, ending the control's output.
            @__parser.AddParsedSubObject(new LiteralControl( 
                            "\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n " +
                            "       </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            SetStringResourcePointer(global::ASP.nusercontrols_nptemelset_crm_crmmonitoringfilter_ascx.__stringResource, 
                    0);
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// Offers a static method that returns a new instance of the control type above; the private
    /// constructor keeps the holder itself from being created outside the class.
    /// </summary>
    internal class @FastObjectFactory_app_web_crmmonitoringfilter_ascx_56df1c5 {
        
        private @FastObjectFactory_app_web_crmmonitoringfilter_ascx_56df1c5() {
        }
        
        /// <summary>
        /// Returns a fresh control on each call; no instance is cached.
        /// </summary>
        private static object @Create_ASP_nusercontrols_nptemelset_crm_crmmonitoringfilter_ascx() {
            return new ASP.nusercontrols_nptemelset_crm_crmmonitoringfilter_ascx();
        }
    }
}
