/*
 * Builds the fixed control tree of a statement header-and-items user control when the framework
 * initializes it. FrameworkInitialize calls __BuildControlTree, which adds a language bag extender
 * and then two captioned groups, wrapped in literal HTML table markup. Each __BuildControlX method
 * creates one control, stores it in an inherited field, sets its ID and properties, and returns
 * it. The caller then appends it with IParserAccessor.AddParsedSubObject, so the order of calls
 * fixes the order of children and of rendered HTML. The two groups fill their inner panels through
 * deferred templates: header fields in the first, an items grid in the second.
 */
namespace ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_statement_statementmaster_ascx : global::NUserControls_NPTemelSet_Statement_StatementMaster {
        
        /// <summary>
        /// Static flag shared by all instances; the constructor sets it to true on the first
        /// construction, and nothing shown reads it anywhere else.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_statement_statementmaster_ascx() {
            // Gives the instance its app-relative markup path, which ASP.NET uses to resolve
            // relative URLs inside this control.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Statement/StatementMaster.ascx";
            if ((global::ASP.nusercontrols_nptemelset_statement_statementmaster_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_statement_statementmaster_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Builds the language bag extender, which is the first child of the tree, ahead of all
        /// literal markup. It only gets an ID: no skin is applied and no TemplateControl is set,
        /// unlike the labels and editors.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender @__BuildControllangBagEx() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBagEx = @__ctrl;
            @__ctrl.ID = "langBagEx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the serial number editor. It shares the UIPOPKey "SerialNo" with rcteSerialNo,
        /// so the label and editor are tied to the same key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbSerialNo() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbSerialNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before ID, Text and the other properties are assigned, so these
            // explicit values override any skin values. Moving this call below them would let the
            // skin overwrite them.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbSerialNo";
            @__ctrl.Text = "[Seri No]";
            @__ctrl.UIPOPKey = "SerialNo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Code editor in DBCombo mode, bound to the SERI_NO data field. AutoPostBack makes a
        /// change post the page back at once instead of waiting for a button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDBCodeEdit @__BuildControlrcteSerialNo() {
            Dorlevel.WEB.UI.Editors.RCDBCodeEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDBCodeEdit();
            this.rcteSerialNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CodeType = Dorlevel.WEB.UI.Editors.CodeTypes.DBCombo;
            @__ctrl.ID = "rcteSerialNo";
            @__ctrl.UIPOPKey = "SerialNo";
            @__ctrl.DataField = "SERI_NO";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Nested persistence user control created in code. InitializeAsUserControl prepares it
        /// against the hosting page before it joins the tree, as a parsed user control would be.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.nusercontrols_npcommon_objectpersistency_ascx @__BuildControlOP() {
            ASP.nusercontrols_npcommon_objectpersistency_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_npcommon_objectpersistency_ascx();
            this.OP = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "OP";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label paired with rcneStatementID through the shared UIPOPKey "StatementID".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbStatementId() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbStatementId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbStatementId";
            @__ctrl.Text = "[Dekont No]";
            @__ctrl.UIPOPKey = "StatementID";
            return @__ctrl;
        }
        
        /// <summary>
        /// Numeric editor bound to the DEKONT_NO field and posting back on change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcneStatementID() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneStatementID = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneStatementID";
            @__ctrl.UIPOPKey = "StatementID";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataField = "DEKONT_NO";
            // Long-integer mode keeps the value whole, and with group separators off a value such
            // as 12345 displays as "12345" rather than "12,345".
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.LongInt;
            @__ctrl.ShowGroupSep = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Date label. Unlike the other two labels it sets no UIPOPKey, so only its literal Text
        /// identifies it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbDate() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbDate";
            @__ctrl.Text = "İşlem Tarihi";
            return @__ctrl;
        }
        
        /// <summary>
        /// Date chooser fixed at 132 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControlrcdcDate() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdcDate";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(132D, System.Web.UI.WebControls.UnitType.Pixel);
            // Postback on value change is switched on through the ValueChanged sub-property of
            // AutoPostBack, not through a plain boolean as on the other editors.
            @__ctrl.AutoPostBack.ValueChanged = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Finish button. CausesValidation is false, so a click posts back without running the
        /// page's validators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCImgButton @__BuildControlrcimgOK() {
            Dorlevel.WEB.UI.Common.RCImgButton @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCImgButton();
            this.rcimgOK = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcimgOK";
            @__ctrl.CausesValidation = false;
            @__ctrl.ButtonType = Dorlevel.WEB.UI.Common.RCImgButtonType.Finish;
            @__ctrl.Text = "Dekont Tamamla";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the header group. It alternates literal table-cell markup with eight
        /// controls laid out in a single table row, in this order: serial label, serial editor, OP,
        /// statement label, statement editor, date label, date chooser, OK button. Because each
        /// __BuildControlX call also assigns its field, these fields are set only when the template
        /// is instantiated into the panel, not when dgMain is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                      " +
                        "          <td align=\"left\">\r\n                                    "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.@__BuildControlrclbSerialNo();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td align=\"left" +
                        "\">\r\n                                    "));
            global::Dorlevel.WEB.UI.Editors.RCDBCodeEdit @__ctrl2 = this.@__BuildControlrcteSerialNo();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n           " +
                        "                         "));
            // The persistence control gets its own cell between the serial number pair and the
            // statement number pair.
            global::ASP.nusercontrols_npcommon_objectpersistency_ascx @__ctrl3 = this.@__BuildControlOP();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td align=\"le" +
                        "ft\">\r\n                                    "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl4 = this.@__BuildControlrclbStatementId();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td align=\"left" +
                        "\">\r\n                                    "));
            global::Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl5 = this.@__BuildControlrcneStatementID();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td align=\"le" +
                        "ft\">\r\n                                    "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl6 = this.@__BuildControlrclbDate();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td align=\"le" +
                        "ft\">\r\n                                    "));
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl7 = this.@__BuildControlrcdcDate();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td align=\"le" +
                        "ft\">\r\n                                    "));
            global::Dorlevel.WEB.UI.Common.RCImgButton @__ctrl8 = this.@__BuildControlrcimgOK();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n               " +
                        "         </table>\r\n                    "));
        }
        
        /// <summary>
        /// Wraps __control3 in a CompiledTemplateBuilder and assigns it as the panel's
        /// InnerTemplate. The delegate runs each time the template is instantiated into a
        /// container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
        }
        
        /// <summary>
        /// Header group. The skin is applied, the caption is set, and then its inner panel receives
        /// the header template. TemplateControl is not set here, unlike on the labels and editors.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup @__BuildControldgMain() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.dgMain = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgMain";
            @__ctrl.GroupCaption = "[ Üst Bilgiler ]";
            // The template goes onto InnerPanel, which the group exposes, rather than being added
            // as a direct child of the group.
            this.@__BuildControl__control2(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the items-grid user control and initializes it against the hosting page, as is
        /// done for OP.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.nusercontrols_nptemelset_statement_statementitemsgrid_ascx @__BuildControlucItems() {
            ASP.nusercontrols_nptemelset_statement_statementitemsgrid_ascx @__ctrl;
            @__ctrl = new ASP.nusercontrols_nptemelset_statement_statementitemsgrid_ascx();
            this.ucItems = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ucItems";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the items group: only the grid, between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::ASP.nusercontrols_nptemelset_statement_statementitemsgrid_ascx @__ctrl1 = this.@__BuildControlucItems();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        /// <summary>
        /// Same deferred-template wiring as __control2, here pointing at __control5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
        }
        
        /// <summary>
        /// Items group, built with the same steps as dgMain. ucItems stays unset until this group's
        /// template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup @__BuildControldgItems() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.dgItems = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgItems";
            @__ctrl.GroupCaption = "[ Dekont Kalemleri ]";
            this.@__BuildControl__control4(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Top-level layout: the extender comes first, then a two-row, full-width table with the
        /// header group in the first row and the items group in the second. The literal fragments
        /// only form valid table markup when they are added in exactly this order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.nusercontrols_nptemelset_statement_statementmaster_ascx @__ctrl) {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControllangBagEx();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table width=\"100%\">\r\n    <tr>\r\n        <td>\r\n            "));
            Dorlevel.WEB.UI.Common.DGroup @__ctrl2 = this.@__BuildControldgMain();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            "));
            Dorlevel.WEB.UI.Common.DGroup @__ctrl3 = this.@__BuildControldgItems();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    /// Holder for a creation method that returns a new instance of the user control without
    /// reflection-based activation.
    /// </summary>
    internal class FastObjectFactory_app_web_statementmaster_ascx_66b77a57 {
        
        /// <summary>
        /// The private constructor stops instances of the factory itself; only the static method is
        /// meant to be used.
        /// </summary>
        private FastObjectFactory_app_web_statementmaster_ascx_66b77a57() {
        }
        
        private static object Create_ASP_nusercontrols_nptemelset_statement_statementmaster_ascx() {
            return new ASP.nusercontrols_nptemelset_statement_statementmaster_ascx();
        }
    }
}
