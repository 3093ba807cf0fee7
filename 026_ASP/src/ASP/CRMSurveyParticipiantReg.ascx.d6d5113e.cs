/*
 * Builds the control tree of a survey participant registration user control: a style block, a
 * language-bag extender, and a captioned group panel holding a table. The table has a
 * participant-type radio list, customer-code and user-number rows with lookup descriptions, and a
 * date chooser. FrameworkInitialize calls __BuildControlTree, which calls the builder methods in
 * markup order. Each builder creates one control, assigns it to the member of the same name, sets
 * its ID and properties, and returns it to be added as a parsed sub-object. The group's inner
 * content is not built at that point: it is wrapped in a template whose builder runs only when the
 * panel instantiates it. Literal controls between the builders carry the surrounding HTML and
 * whitespace, so their order is the rendered markup.
 */
namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Adds only control-tree construction to
    /// NUserControls_NPTemelSet_CRM_CRMSurveyParticipiantReg; every control member it fills
    /// (lblPrtcpntType, txtCustCode, dgPI and so on) is declared in that base type.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_crm_survey_crmsurveyparticipiantreg_ascx : global::NUserControls_NPTemelSet_CRM_CRMSurveyParticipiantReg {
        
        /// <summary>
        /// Static, so it is shared by all instances in the application domain; the constructor sets
        /// it to true on the first construction, and nothing else in this class reads it.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_crm_survey_crmsurveyparticipiantreg_ascx() {
            // The control's template source directory is derived from this path; it is set before
            // any children are built.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/CRM/Survey/CRMSurveyParticipiantReg.ascx";
            // The check makes the flag assignment happen only for the first instance; later
            // constructions skip it.
            if ((global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveyparticipiantreg_ascx.@__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveyparticipiantreg_ascx.@__initialized = true;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender @__BuildControlRcLangBagExt() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.RcLangBagExt = @__ctrl;
            @__ctrl.ID = "RcLangBagExt";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(200);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblPrtcpntType() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblPrtcpntType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPrtcpntType";
            @__ctrl.UIPOPKey = "ParticipationType";
            @__ctrl.Text = "[Katılımcı Tipi]";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control6() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "M";
            @__ctrl.Text = "Cari";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control7() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "K";
            @__ctrl.Text = "İç Kullanıcı";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildControlrcrblPrtcpntType() {
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rcrblPrtcpntType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcrblPrtcpntType";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.DataField = "KATILIMCITIPI";
            @__ctrl.UIPOPKey = "InternalParticipationType";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(150);
            // The items are added after the list's own properties are set, straight into its Items
            // collection.
            this.@__BuildControl__control5(@__ctrl.Items);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblCustCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblCustCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCustCode";
            @__ctrl.UIPOPKey = "ParticipantCustomerCode";
            @__ctrl.Text = "[Cari Kodu]";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "FieldLabel");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literals only reproduce the markup's indentation around the label.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.__BuildControllblCustCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("     \r\n                        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(Infragistics.WebUI.WebDataInput.ClientSideEvents @__ctrl) {
            @__ctrl.ValueChange = "LoadLookUpDescSync";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtCustCode() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtCustCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCustCode";
            @__ctrl.DataField = "KATCARIKODU";
            @__ctrl.UIPOPKey = "ParticipantCustomerCode";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(150);
            @__ctrl.DescriptionObjID = "txtCustCodeDesc";
            this.@__BuildControl__control11(@__ctrl.ClientSideEvents);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__BuildControltxtCustCodeDesc() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.txtCustCodeDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCustCodeDesc";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(200);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(20);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("    \r\n                            "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1 = this.@__BuildControltxtCustCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl2 = this.@__BuildControltxtCustCodeDesc();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrCustCode() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trCustCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trCustCode";
            this.@__BuildControl__control8(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblUserCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblUserCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUserCode";
            @__ctrl.UIPOPKey = "ParticipantUserNo";
            @__ctrl.Text = "[Kullanıcı No]";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control13() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "FieldLabel");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.__BuildControllblUserCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("     \r\n                        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(Infragistics.WebUI.WebDataInput.ClientSideEvents @__ctrl) {
            @__ctrl.ValueChange = "LoadLookUpDescSync";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControltxtUserCode() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.txtUserCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtUserCode";
            @__ctrl.UIPOPKey = "ParticipantUserNo";
            @__ctrl.DataField = "KATKULLANICI_NO";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(150);
            @__ctrl.DescriptionObjID = "txtUserCodeDesc";
            this.@__BuildControl__control15(@__ctrl.ClientSideEvents);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__BuildControltxtUserCodeDesc() {
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.txtUserCodeDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtUserCodeDesc";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(200);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(20);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("    \r\n                            "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1 = this.@__BuildControltxtUserCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl2 = this.@__BuildControltxtUserCodeDesc();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrUserCode() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trUserCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trUserCode";
            this.@__BuildControl__control12(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.RCLabel @__BuildControllblDate() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.lblDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDate";
            @__ctrl.UIPOPKey = "ParticipationDate";
            @__ctrl.Text = "[Tarih]";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControlrcdcDate() {
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdcDate";
            @__ctrl.UIPOPKey = "ParticipationDate";
            @__ctrl.DataField = "TARIH";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(156);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <table width=\"100%\"> \r\n                    <tr>\r\n                        <td class=\"FieldLabel\">\r\n                            "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1 = this.__BuildControllblPrtcpntType();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                        </td>\r\n                        <td>\r\n                            "));
            global::Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl2 = this.@__BuildControlrcrblPrtcpntType();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3 = this.@__BuildControltrCustCode();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4 = this.@__BuildControltrUserCode();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <tr>\r\n                        <td>\r\n                            "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl5 = this.@__BuildControllblDate();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                        </td>    \r\n                        <td align=\"left\">\r\n                            "));
            global::Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl6 = this.@__BuildControlrcdcDate();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            // Wraps control4 in a template builder instead of calling it. The inner controls, and
            // their member assignments, exist only once ContainerPanel instantiates InnerTemplate;
            // until then lblPrtcpntType, rcrblPrtcpntType, trCustCode, trUserCode, rcdcDate and
            // their children stay unassigned.
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Dorlevel.WEB.UI.Common.DGroup @__BuildControldgPI() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgPI = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgPI";
            @__ctrl.GroupCaption = "Katılımcı Bilgileri";
            @__ctrl.Description = "Bu alanda, anket katılımcısına ait bilgiler girilecektir.";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
            @__ctrl.ImageURL = "~/NImages/CRM/katilimci_bilgileri_32x32.png";
            this.@__BuildControl__control2(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control3(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_crm_survey_crmsurveyparticipiantreg_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<style type=\"text/css\">\r\n    .FieldLabel\r\n    {\r\n        width:120px;\r\n    }\r\n    .FieldValue\r\n    {\r\n        width:150px;\r\n    }\r\n</style>\r\n"));
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1 = this.@__BuildControlRcLangBagExt();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl2 = this.@__BuildControldgPI();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                                                                                                                      "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
