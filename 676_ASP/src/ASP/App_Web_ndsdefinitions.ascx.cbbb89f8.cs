/*
 * Builds the server-control tree for a settings form: a language-bag extender followed by an HTML
 * table holding three grouped panels. The first group has a user-picker row plus module and
 * program combo boxes, the second has eight label/numeric-editor pairs, and the third has a
 * fixed-list combo and a check box. Each leaf builder creates one control, stores it in the
 * inherited field of the same name, applies the page skin and sets its ID and binding keys;
 * container builders call these in markup order and add the results between literal markup. Group
 * contents sit in compiled templates, so those controls exist only after a panel instantiates its
 * template. FrameworkInitialize must point the control at the shared string resource before
 * building the tree, because the decimal group's larger markup chunks are sliced from that
 * resource by offset and length.
 */
namespace ASP {
    /// <summary>
    /// nusercontrols_npcommon_assistantprograms_ndsdefinitions_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_npcommon_assistantprograms_ndsdefinitions_ascx : global::NUserControls_NPCommon_AssistantPrograms_NDSDefinitions {
        
        /// <summary>
        /// Set to true once a constructor has loaded the string resource; being static, it is
        /// shared by every instance in the application domain, so instances built after that skip
        /// the read.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the text returned by ReadStringResource; FrameworkInitialize hands it to
        /// SetStringResourcePointer, and each CreateResourceBasedLiteralControl call in the decimal
        /// group slices its literal markup from it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// ndsdefinitions_ascx Constructor
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_npcommon_assistantprograms_ndsdefinitions_ascx() {
            // Records the markup file's application-relative path on the instance; relative URLs
            // inside the control are resolved against the directory of this path.
            this.AppRelativeVirtualPath = "~/NUserControls/NPCommon/AssistantPrograms/NDSDefinitions.ascx";
            // The resource is read only while the flag is false, and the flag is set only after
            // the read has stored its result, so a completed read is reused by later instances.
            if ((global::ASP.nusercontrols_npcommon_assistantprograms_ndsdefinitions_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_npcommon_assistantprograms_ndsdefinitions_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.nusercontrols_npcommon_assistantprograms_ndsdefinitions_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates the language-bag extender, stores it in the inherited langBagEx field and sets
        /// its ID; no skin is applied to it. __BuildControlTree adds it as the first child, ahead
        /// of all markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControllangBagEx() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.@langBagEx = @__ctrl;
            // The ID is assigned after the field, so code that reads langBagEx sees the same
            // object that is later found by this ID.
            @__ctrl.ID = "langBagEx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Description-cell style of dgrpGeneralInfo: a fixed 150-pixel width, matching the 150px
        /// width of the literal label cells inside the group's template so the label column lines
        /// up.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Label for the user row; unlike the other labels it does not assign TemplateControl. It
        /// shares the UserId key with the rctrUs row that contains it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbUs() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.@rclbUs = @__ctrl;
            // ApplyStyleSheetSkin runs before the ID and key are assigned, so any property set
            // after it overrides what the page's style sheet theme skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbUs";
            @__ctrl.UIPOPKey = "UserId";
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of the rctrUs row: a td with an inline 150px width and top vertical
        /// alignment, holding rclbUs between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            @__ctrl.VAlign = "top";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbUs();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The nested user-selection control is created directly, so InitializeAsUserControl is
        /// called with the page before any of its properties are set. It is then configured for a
        /// single selection, name-and-surname display, one visible column and the KULLANICINO data
        /// field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.nusercontrols_npcommon_userselection_ascx @__BuildControlus() {
            global::ASP.nusercontrols_npcommon_userselection_ascx @__ctrl;
            @__ctrl = new global::ASP.nusercontrols_npcommon_userselection_ascx();
            this.@us = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "us";
            @__ctrl.SelectSingleItem = true;
            @__ctrl.ShowNameSurname = true;
            @__ctrl.DataField = "KULLANICINO";
            @__ctrl.VisibleColumnCount = 1;
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of the user row, wrapping the us selector in whitespace literals; unlike the
        /// first cell it sets no width or alignment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::ASP.nusercontrols_npcommon_userselection_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlus();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row's cell collection in order, label cell first and selector cell second;
        /// swapping the two Add calls swaps the columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Server-side table row for the user picker, keyed UserId like rclbUs. Its cells go
        /// through the row's HtmlTableCellCollection rather than AddParsedSubObject, so the row's
        /// children are HtmlTableCell objects.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__BuildControlrctrUs() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.@rctrUs = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "rctrUs";
            @__ctrl.UIPOPKey = "UserId";
            // The cells are built only after the ID and key are set, so the row is fully
            // configured before its children exist.
            this.@__BuildControl__control5(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the module combo; its ModuleId key pairs it with rccbModuleList, the same
        /// key-sharing scheme that every label/editor pair in this class follows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbModulId() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.@rclbModulId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbModulId";
            @__ctrl.UIPOPKey = "ModuleId";
            return @__ctrl;
        }
        
        /// <summary>
        /// Module picker bound to MODNO; AutoPostBack submits the form as soon as the selection
        /// changes instead of waiting for another postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlrccbModuleList() {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.@rccbModuleList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rccbModuleList";
            @__ctrl.UIPOPKey = "ModuleId";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataField = "MODNO";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbProgramId() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.@rclbProgramId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbProgramId";
            @__ctrl.UIPOPKey = "ProgramId";
            return @__ctrl;
        }
        
        /// <summary>
        /// Program picker bound to PRGNO, also posting back on change; the module and program
        /// combos are the only editors in this class with AutoPostBack set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlrccbProgramList() {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.@rccbProgramList = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rccbProgramList";
            @__ctrl.UIPOPKey = "ProgramId";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataField = "PRGNO";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the general-information group. The order of AddParsedSubObject calls
        /// is the render order: the opening table literal, the server row for the user picker, then
        /// two plain-HTML rows whose cells hold the module label and combo and the program label
        /// and combo, then the closing literal. The literals split tr and td tags across calls, so
        /// a control inserted between two literals must keep each tag pair balanced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            "));
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl1;
            @__ctrl1 = this.@__BuildControlrctrUs();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <tr>\r\n                                <td style=\"width: 150px\">\r\n                                    "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl2;
            @__ctrl2 = this.@__BuildControlrclbModulId();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl3;
            @__ctrl3 = this.@__BuildControlrccbModuleList();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"width: 150px\">\r\n                                    "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl4;
            @__ctrl4 = this.@__BuildControlrclbProgramId();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl5;
            @__ctrl5 = this.@__BuildControlrccbProgramList();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            // Wraps __BuildControl__control4 in a CompiledTemplateBuilder; nothing inside is built
            // here, and the fields assigned in that method stay null until the template's
            // InstantiateIn runs.
            @__ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
        }
        
        /// <summary>
        /// First group, built before the decimal and options groups. The description cell style and
        /// inner template are set on sub-objects the group exposes, after the skin, ID, width and
        /// caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControldgrpGeneralInfo() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.@dgrpGeneralInfo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgrpGeneralInfo";
            // Each of the three groups is set to 100 percent width, so they stretch to the width
            // of the outer table cell that holds them.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "[Temel Bilgiler]";
            this.@__BuildControl__control2(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control3(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// The same 150-pixel description cell width as the general group, applied here to the
        /// decimal group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Label of the first of eight pairs in the decimal group; each pair uses one UIPOPKey on
        /// both the label and its RCInt16NumericEdit, and only the editor carries a DataField.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbQD() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.@rclbQD = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbQD";
            @__ctrl.UIPOPKey = "QuantityDecimal";
            return @__ctrl;
        }
        
        /// <summary>
        /// Numeric editor typed for 16-bit integers, bound to MIKTARDEC and keyed QuantityDecimal
        /// like rclbQD.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit @__BuildControlrcneQD() {
            global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit();
            this.@rcneQD = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneQD";
            @__ctrl.UIPOPKey = "QuantityDecimal";
            @__ctrl.DataField = "MIKTARDEC";
            return @__ctrl;
        }
        
        /// <summary>
        /// AmountDecimal label; its editor rcneAD is added right after it in the template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbAD() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.@rclbAD = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbAD";
            @__ctrl.UIPOPKey = "AmountDecimal";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound to TUTARDEC; the eight editor builders differ only in field, ID, key and data
        /// field, so a new pair can follow the same shape.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit @__BuildControlrcneAD() {
            global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit();
            this.@rcneAD = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneAD";
            @__ctrl.UIPOPKey = "AmountDecimal";
            @__ctrl.DataField = "TUTARDEC";
            return @__ctrl;
        }
        
        /// <summary>
        /// FxAmountDecimal label, paired with rcneFAD.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbFAD() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.@rclbFAD = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbFAD";
            @__ctrl.UIPOPKey = "FxAmountDecimal";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound to DOVTUTDEC under the FxAmountDecimal key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit @__BuildControlrcneFAD() {
            global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit();
            this.@rcneFAD = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneFAD";
            @__ctrl.UIPOPKey = "FxAmountDecimal";
            @__ctrl.DataField = "DOVTUTDEC";
            return @__ctrl;
        }
        
        /// <summary>
        /// FirmFxAmountDecimal label, paired with rcneFFAD.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbFFAD() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.@rclbFFAD = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbFFAD";
            @__ctrl.UIPOPKey = "FirmFxAmountDecimal";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound to FIRDOVTUTDEC under the FirmFxAmountDecimal key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit @__BuildControlrcneFFAD() {
            global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit();
            this.@rcneFFAD = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneFFAD";
            @__ctrl.UIPOPKey = "FirmFxAmountDecimal";
            @__ctrl.DataField = "FIRDOVTUTDEC";
            return @__ctrl;
        }
        
        /// <summary>
        /// RateDecimal label, paired with rcneRD.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbRD() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.@rclbRD = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbRD";
            @__ctrl.UIPOPKey = "RateDecimal";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound to ORANDEC under the RateDecimal key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit @__BuildControlrcneRD() {
            global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit();
            this.@rcneRD = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneRD";
            @__ctrl.UIPOPKey = "RateDecimal";
            @__ctrl.DataField = "ORANDEC";
            return @__ctrl;
        }
        
        /// <summary>
        /// PriceDecimal label, paired with rcnePD.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbPD() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.@rclbPD = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbPD";
            @__ctrl.UIPOPKey = "PriceDecimal";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound to FIYATDEC under the PriceDecimal key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit @__BuildControlrcnePD() {
            global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit();
            this.@rcnePD = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcnePD";
            @__ctrl.UIPOPKey = "PriceDecimal";
            @__ctrl.DataField = "FIYATDEC";
            return @__ctrl;
        }
        
        /// <summary>
        /// ExchRateDecimal label, paired with rcneERD.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbERD() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.@rclbERD = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbERD";
            @__ctrl.UIPOPKey = "ExchRateDecimal";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound to KURDEC under the ExchRateDecimal key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit @__BuildControlrcneERD() {
            global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit();
            this.@rcneERD = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneERD";
            @__ctrl.UIPOPKey = "ExchRateDecimal";
            @__ctrl.DataField = "KURDEC";
            return @__ctrl;
        }
        
        /// <summary>
        /// FxPriceDecimal label, the last pair in the decimal group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbFPD() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.@rclbFPD = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbFPD";
            @__ctrl.UIPOPKey = "FxPriceDecimal";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound to DOVFIYDEC; this editor is built last in __BuildControl__control10, just before
        /// the closing resource chunk.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit @__BuildControlrcneFPD() {
            global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit();
            this.@rcneFPD = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneFPD";
            @__ctrl.UIPOPKey = "FxPriceDecimal";
            @__ctrl.DataField = "DOVFIYDEC";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the decimal group, with pairs in the order QD, AD, FAD, FFAD, RD, PD,
        /// ERD, FPD. The short markup between each label and its editor is an inline literal, while
        /// the longer markup after each editor comes from the string resource through
        /// CreateResourceBasedLiteralControl with an offset, a length and an ASCII-only flag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Offset 0, length 317: the opening markup ahead of the first label, rclbQD.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 317, true));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbQD();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit @__ctrl2;
            @__ctrl2 = this.@__BuildControlrcneQD();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Each offset equals the previous offset plus its length, as in 0+317=317 here and
            // 317+433=750 next, so the resource is read in one contiguous run; editing the
            // resource text shifts every later offset, so the numbers and the resource must change
            // together.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(317, 433, true));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl3;
            @__ctrl3 = this.@__BuildControlrclbAD();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit @__ctrl4;
            @__ctrl4 = this.@__BuildControlrcneAD();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Lengths alternate 433 and 502 from here on, as in 750+502=1252 and 1252+433=1685.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(750, 502, true));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl5;
            @__ctrl5 = this.@__BuildControlrclbFAD();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit @__ctrl6;
            @__ctrl6 = this.@__BuildControlrcneFAD();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1252, 433, true));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl7;
            @__ctrl7 = this.@__BuildControlrclbFFAD();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit @__ctrl8;
            @__ctrl8 = this.@__BuildControlrcneFFAD();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1685, 502, true));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl9;
            @__ctrl9 = this.@__BuildControlrclbRD();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit @__ctrl10;
            @__ctrl10 = this.@__BuildControlrcneRD();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2187, 433, true));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl11;
            @__ctrl11 = this.@__BuildControlrclbPD();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit @__ctrl12;
            @__ctrl12 = this.@__BuildControlrcnePD();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2620, 502, true));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl13;
            @__ctrl13 = this.@__BuildControlrclbERD();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit @__ctrl14;
            @__ctrl14 = this.@__BuildControlrcneERD();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3122, 433, true));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl15;
            @__ctrl15 = this.@__BuildControlrclbFPD();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            global::Dorlevel.WEB.UI.Editors.RCInt16NumericEdit @__ctrl16;
            @__ctrl16 = this.@__BuildControlrcneFPD();
            @__parser.AddParsedSubObject(@__ctrl16);
            // Final chunk: 3555+274 ends at 3829, so the nine chunks cover characters 0 to 3829 of
            // the resource and close the group's markup after rcneFPD.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3555, 274, true));
        }
        
        /// <summary>
        /// Installs __BuildControl__control10 as the decimal group's inner template; the sixteen
        /// label and editor fields it assigns are set only when the template is instantiated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10));
        }
        
        /// <summary>
        /// Second group, placed between the general and options groups in __BuildControlTree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControldgrpDecimal() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.@dgrpDecimal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgrpDecimal";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "[Ondalık]";
            this.@__BuildControl__control8(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control9(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// A third 150-pixel description cell style, this one for the options group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(150D, global::System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Label for the list-field combo, sharing the FieldChangeAtExcOp key with rccbListField.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbFieldChange() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.@rclbFieldChange = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbFieldChange";
            @__ctrl.UIPOPKey = "FieldChangeAtExcOp";
            return @__ctrl;
        }
        
        /// <summary>
        /// First of three fixed items; each item has a bracketed text, and the values are the
        /// digits 1 to 3 in list order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control15() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "[Döviz Fiyat]";
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control16() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "[Kur]";
            @__ctrl.Value = "2";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control17() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "[Fiyat]";
            @__ctrl.Value = "3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three items with values 1, 2 and 3; the Add order is the order in which they
        /// appear in the list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// List-field combo bound to C_YEDEK1 with a fixed item list and no AutoPostBack, so a
        /// changed choice reaches the server only with the next postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlrccbListField() {
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCComboBox();
            this.@rccbListField = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rccbListField";
            @__ctrl.UIPOPKey = "FieldChangeAtExcOp";
            @__ctrl.DataField = "C_YEDEK1";
            // The items are added after the ID, key and data field are set, into the combo's own
            // Items collection.
            this.@__BuildControl__control14(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label sharing the ShowZeros key with the check box built next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControlrclbShowZeros() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.@rclbShowZeros = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbShowZeros";
            @__ctrl.UIPOPKey = "ShowZeros";
            return @__ctrl;
        }
        
        /// <summary>
        /// Check box keyed ShowZeros; unlike every other editor in this class it sets no DataField.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrccbShowZeros() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.@rccbShowZeros = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rccbShowZeros";
            @__ctrl.UIPOPKey = "ShowZeros";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the options group: a table with two plain-HTML rows whose label cells
        /// are 150px wide, the same literal layout as the module and program rows of the general
        /// group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n                                <td style=\"width: 150px\">\r\n                                    "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbFieldChange();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            global::Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlrccbListField();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"width: 150px\">\r\n                                    "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl3;
            @__ctrl3 = this.@__BuildControlrclbShowZeros();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl4;
            @__ctrl4 = this.@__BuildControlrccbShowZeros();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            // Installs __BuildControl__control13 as the options group's inner template, so its
            // four controls are created only when the template is instantiated.
            @__ctrl.InnerTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13));
        }
        
        /// <summary>
        /// Third and last group, with the same build order as the other two: skin, ID, full width,
        /// caption, description cell style, then inner template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControldgrpOptions() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.@dgrpOptions = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgrpOptions";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "[Seçenekler]";
            this.@__BuildControl__control11(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control12(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the top-level tree on the given instance: the language-bag extender first, then a
        /// literal table of three single-cell rows holding the general, decimal and options groups
        /// in that order. Only the groups themselves are built at this point; their contents wait
        /// for template instantiation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_npcommon_assistantprograms_ndsdefinitions_ascx @__ctrl) {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            @__ctrl1 = this.@__BuildControllangBagEx();
            // Children are added through IParserAccessor.AddParsedSubObject, the same path the
            // markup parser uses, so they land in the control collection in the order of these
            // calls.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Literals carry the table and row markup around the groups; each group sits inside
            // its own td, and the final literal closes the table.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table>\r\n    <tr>\r\n        <td>\r\n            "));
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl2;
            @__ctrl2 = this.@__BuildControldgrpGeneralInfo();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            "));
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl3;
            @__ctrl3 = this.@__BuildControldgrpDecimal();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            "));
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl4;
            @__ctrl4 = this.@__BuildControldgrpOptions();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        /// <summary>
        /// Hook run while the control hierarchy is being created; the base call comes first, then
        /// the resource pointer, then the tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Sets the pointer that the resource-based literals read from; it comes before the
            // tree is built, so any template instantiated afterwards finds the text already in
            // place.
            this.SetStringResourcePointer(@__stringResource, 0);
            // Passes this instance as the root, so the extender, the literals and the three groups
            // become direct children of the user control.
            this.@__BuildControlTree(this);
        }
    }
}
