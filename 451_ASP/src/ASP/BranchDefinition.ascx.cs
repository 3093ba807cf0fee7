/*
 * Builds the control tree of a branch definition form: labels, editors, check boxes and an image
 * button are created, placed in HTML table rows and cells, and added together with literal markup
 * in the order they render. The constructor reads a string resource once and keeps it in static
 * fields that every instance shares. FrameworkInitialize points the control at that resource and
 * then runs __BuildControlTree, which calls one builder per row; each row builder fills its Cells
 * through a helper that adds a label cell and an editor cell, and each of those cells comes from
 * its own builder. Each builder that gives a control an ID also stores the control in an inherited
 * field of the same name, so the base class can reach it. Within each keyed row, the label, the
 * editor and the row all carry the same UIPOPKey.
 */
namespace ASP
{
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Editors;

    
    /// <summary>
    /// Derives from the Dorlevel.WEB.UI base type named below, whose inherited fields receive the
    /// controls built here; this class itself does nothing beyond creating those controls, setting
    /// their properties and adding them to the tree in render order.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class nusercontrols_nptemelset_common_branchdefinition_ascx : global::Dorlevel.WEB.UI.NUserControls_NPTemelSet_Common_BranchDefinition {
        
        /// <summary>
        /// Static, so it is shared by every instance of this control; once the first constructor
        /// has loaded the string resource this stays true, and later constructions skip
        /// ReadStringResource and reuse the stored handle.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Handle returned by ReadStringResource and passed to SetStringResourcePointer in
        /// FrameworkInitialize; CreateResourceBasedLiteralControl later reads literal text out of
        /// it by offset and length, so it must be set before the tree is built.
        /// </summary>
        private static object __stringResource;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_nptemelset_common_branchdefinition_ascx() {
            // Sets the app-relative path of the markup this control represents; ASP.NET derives
            // the control's template source directory from it, and relative URLs used by child
            // controls are resolved against that directory.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Common/BranchDefinition.ascx";
            // Only the first construction reads the resource; later ones find the flag set and
            // keep the existing handle. The handle must be stored before FrameworkInitialize runs,
            // because the literal built in __BuildControl__control15 reads its text from it.
            if ((global::ASP.nusercontrols_nptemelset_common_branchdefinition_ascx.__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_common_branchdefinition_ascx.__stringResource = this.ReadStringResource();
                global::ASP.nusercontrols_nptemelset_common_branchdefinition_ascx.__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControllangBagEx() {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.LanguageBagExtender();
            this.langBagEx = @__ctrl;
            @__ctrl.ID = "langBagEx";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.RCEntityBranch __BuildControlrcebAccount() {
            global::Dorlevel.WEB.UI.Common.RCEntityBranch @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.RCEntityBranch();
            this.rcebAccount = @__ctrl;
            // A control created inside a template is tied to this user control explicitly, so work
            // that depends on the owning template control, such as resolving relative URLs, uses
            // this control and not the panel that instantiates the template.
            @__ctrl.TemplateControl = this;
            // The page's stylesheet theme skin is applied before the explicit properties below are
            // set, so the DataField and the 275-pixel Width assigned afterwards take precedence
            // over any values the skin supplies; the same order is used by every skinned control
            // in this tree.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcebAccount";
            @__ctrl.DataField = "EntityBranchId";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(275, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Dorlevel.WEB.UI.Common.RCEntityBranch @__ctrl1;
            @__ctrl1 = this.__BuildControlrcebAccount();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control6);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControldgEBI() {
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Common.DGroup();
            this.dgEBI = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgEBI";
            @__ctrl.UIPOPKey = "EntityBranchAvail";
            @__ctrl.GroupCaption = "Caption";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control4(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control5(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell(@"td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::Dorlevel.WEB.UI.Common.DGroup @__ctrl1;
            @__ctrl1 = this.__BuildControldgEBI();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__tableCell;
            @__tableCell = this.__BuildControl__control3();
            __ctrl.Add(@__tableCell);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrctrEntityBranch() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrEntityBranch = @__ctrl;
            @__ctrl.ID = "rctrEntityBranch";
            @__ctrl.UIPOPKey = "EntityBranchAvail";
            this.__BuildControl__control2(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbBName() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbBName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbBName";
            @__ctrl.UIPOPKey = "BranchName";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit __BuildControlrcteBName() {
            global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit();
            this.rcteBName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteBName";
            @__ctrl.UIPOPKey = "BranchName";
            @__ctrl.DataField = "UNVAN";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbAddress() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbAddress";
            @__ctrl.UIPOPKey = "Address";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell(@"td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.__BuildControlrclbAddress();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit __BuildControlrcmleAddress() {
            global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit();
            this.rcmleAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcmleAddress";
            @__ctrl.UIPOPKey = "Address";
            @__ctrl.DataField = "ADRES";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell(@"td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__ctrl1;
            @__ctrl1 = this.__BuildControlrcmleAddress();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__tableCell;
            @__tableCell = this.__BuildControl__control8();
            __ctrl.Add(@__tableCell);
            @__tableCell = this.__BuildControl__control9();
            __ctrl.Add(@__tableCell);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrctrAddress() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrAddress = @__ctrl;
            @__ctrl.ID = "rctrAddress";
            @__ctrl.UIPOPKey = "Address";
            this.__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbCCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbCCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbCCode";
            @__ctrl.UIPOPKey = "CountryCode";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell(@"td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.__BuildControlrclbCCode();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltcteCCode() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.tcteCCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "tcteCCode";
            @__ctrl.UIPOPKey = "CountryCode";
            @__ctrl.DataField = "ULKEKODU";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell(@"td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
            @__ctrl1 = this.__BuildControltcteCCode();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__tableCell;
            @__tableCell = this.__BuildControl__control11();
            __ctrl.Add(@__tableCell);
            @__tableCell = this.__BuildControl__control12();
            __ctrl.Add(@__tableCell);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrctrCCode() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrCCode = @__ctrl;
            @__ctrl.ID = "rctrCCode";
            @__ctrl.UIPOPKey = "CountryCode";
            this.__BuildControl__control10(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbDCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbDCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbDCode";
            @__ctrl.UIPOPKey = "District";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbSep() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbSep = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbSep";
            @__ctrl.Text = "/";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbPCode() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbPCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbPCode";
            @__ctrl.UIPOPKey = "ProvinceCode";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell(@"td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.__BuildControlrclbDCode();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            @__ctrl1 = this.__BuildControlrclbSep();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            @__ctrl1 = this.__BuildControlrclbPCode();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteDCode() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteDCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteDCode";
            @__ctrl.UIPOPKey = "District";
            @__ctrl.DataField = "ILCE";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(140, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctePCode() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctePCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctePCode";
            @__ctrl.UIPOPKey = "ProvinceCode";
            @__ctrl.DataField = "SEHIRKODU";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(140, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell(@"td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Reads 259 bytes starting at offset 0 of the shared string resource, with true
            // marking the text as ASCII only. The literals after the editors write closing cell,
            // row and table tags, so the opening table markup they close comes from this resource
            // text; it works only because FrameworkInitialize set the resource pointer first.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 259, true));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
            @__ctrl1 = this.__BuildControlrcteDCode();
            __parser.AddParsedSubObject(@__ctrl1);
            // Closes the district editor's cell and opens the province editor's cell inside the
            // nested table.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n" +
                        "                                    "));
            @__ctrl1 = this.__BuildControlrctePCode();
            __parser.AddParsedSubObject(@__ctrl1);
            // Closes the province cell, the nested row and the nested table; the outer cell's own
            // closing tag is rendered by the HtmlTableCell itself.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n " +
                        "                       </table>\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__tableCell;
            @__tableCell = this.__BuildControl__control14();
            __ctrl.Add(@__tableCell);
            @__tableCell = this.__BuildControl__control15();
            __ctrl.Add(@__tableCell);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrctrDCode() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrDCode = @__ctrl;
            @__ctrl.ID = "rctrDCode";
            @__ctrl.UIPOPKey = "District";
            this.__BuildControl__control13(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbTaxDept() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbTaxDept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbTaxDept";
            @__ctrl.UIPOPKey = "TaxDept";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell(@"td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.__BuildControlrclbTaxDept();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteTaxDept() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteTaxDept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteTaxDept";
            @__ctrl.UIPOPKey = "TaxDept";
            @__ctrl.DataField = "VDAIRE";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell(@"td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
            @__ctrl1 = this.__BuildControlrcteTaxDept();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control16(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__tableCell;
            @__tableCell = this.__BuildControl__control17();
            __ctrl.Add(@__tableCell);
            @__tableCell = this.__BuildControl__control18();
            __ctrl.Add(@__tableCell);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrctrTaxDept() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrTaxDept = @__ctrl;
            @__ctrl.ID = "rctrTaxDept";
            @__ctrl.UIPOPKey = "TaxDept";
            this.__BuildControl__control16(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbTaxNumber() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbTaxNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbTaxNumber";
            @__ctrl.UIPOPKey = "TaxNumber";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell(@"td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.__BuildControlrclbTaxNumber();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteTaxNumber() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteTaxNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteTaxNumber";
            @__ctrl.UIPOPKey = "TaxNumber";
            @__ctrl.DataField = "VNO";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(140, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell(@"td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
            @__ctrl1 = this.__BuildControlrcteTaxNumber();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control19(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__tableCell;
            @__tableCell = this.__BuildControl__control20();
            __ctrl.Add(@__tableCell);
            @__tableCell = this.__BuildControl__control21();
            __ctrl.Add(@__tableCell);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrctrTaxNumber() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrTaxNumber = @__ctrl;
            @__ctrl.ID = "rctrTaxNumber";
            @__ctrl.UIPOPKey = "TaxNumber";
            this.__BuildControl__control19(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbWebAddress() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbWebAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbWebAddress";
            @__ctrl.UIPOPKey = "WebAddress";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell(@"td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.__BuildControlrclbWebAddress();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteWebAddress() {
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteWebAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteWebAddress";
            @__ctrl.UIPOPKey = "WebAddress";
            @__ctrl.DataField = "WEBADRESI";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnOpenUrl() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnOpenUrl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnOpenUrl";
            @__ctrl.ValidationGroup = "WebAddressURL";
            // The leading "~" makes the image path relative to the application root instead of to
            // this control's directory.
            @__ctrl.ImageUrl = "~/NImages/NButtons/web_page_16x16.gif";
            @__ctrl.CssClass = "cursorHand";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell(@"td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table cellpadding=\"0\" cellspacing=\"0\">\r\n           " +
                        "                 <tr>\r\n                                <td style=\"pad" +
                        "ding-right: 2px\">\r\n                                    "));
            global::Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
            @__ctrl1 = this.__BuildControlrcteWebAddress();
            __parser.AddParsedSubObject(@__ctrl1);
            // Closes the editor's cell and opens the cell that holds the button.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n" +
                        "                                    "));
            System.Web.UI.WebControls.ImageButton @__ctrl2;
            @__ctrl2 = this.__BuildControlbtnOpenUrl();
            __parser.AddParsedSubObject(@__ctrl2);
            // Closes the button cell, the nested row and the nested table; the outer cell's own
            // closing tag comes from the HtmlTableCell.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n " +
                        "                       </table>\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control22(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__tableCell;
            @__tableCell = this.__BuildControl__control23();
            __ctrl.Add(@__tableCell);
            @__tableCell = this.__BuildControl__control24();
            __ctrl.Add(@__tableCell);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrctrWebAddress() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrWebAddress = @__ctrl;
            @__ctrl.ID = "rctrWebAddress";
            @__ctrl.UIPOPKey = "WebAddress";
            this.__BuildControl__control22(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbIsHQ() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbIsHQ = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbIsHQ";
            @__ctrl.UIPOPKey = "IsHeadQuarter";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control26() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell(@"td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.__BuildControlrclbIsHQ();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrcteIsHQ() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcteIsHQ = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteIsHQ";
            @__ctrl.CheckValues = "E";
            @__ctrl.UnCheckValues = "H";
            @__ctrl.UIPOPKey = "IsHeadQuarter";
            @__ctrl.DataField = "MERKEZMI";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control27() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell(@"td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControlrcteIsHQ();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control25(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__tableCell;
            @__tableCell = this.__BuildControl__control26();
            __ctrl.Add(@__tableCell);
            @__tableCell = this.__BuildControl__control27();
            __ctrl.Add(@__tableCell);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrctrIsHQ() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrIsHQ = @__ctrl;
            @__ctrl.ID = "rctrIsHQ";
            @__ctrl.UIPOPKey = "IsHeadQuarter";
            this.__BuildControl__control25(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbIsActive() {
            global::Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.RCLabel();
            this.rclbIsActive = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbIsActive";
            @__ctrl.UIPOPKey = "IsActive";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control29() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell(@"td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.__BuildControlrclbIsActive();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrccbIsActive() {
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rccbIsActive = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rccbIsActive";
            @__ctrl.CheckValues = "E";
            @__ctrl.UnCheckValues = "H";
            @__ctrl.UIPOPKey = "IsActive";
            @__ctrl.DataField = "AKTIF";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control30() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell(@"td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl1;
            @__ctrl1 = this.__BuildControlrccbIsActive();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control28(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__tableCell;
            @__tableCell = this.__BuildControl__control29();
            __ctrl.Add(@__tableCell);
            @__tableCell = this.__BuildControl__control30();
            __ctrl.Add(@__tableCell);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrctrIsActive() {
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new global::Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrIsActive = @__ctrl;
            @__ctrl.ID = "rctrIsActive";
            @__ctrl.UIPOPKey = "IsActive";
            this.__BuildControl__control28(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(nusercontrols_nptemelset_common_branchdefinition_ascx __ctrl) {
            global::Dorlevel.WEB.UI.LanguageBagExtender @__ctrl1;
            @__ctrl1 = this.__BuildControllangBagEx();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            // Opens the outer table; the entity-branch row built next renders directly inside it.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table>\r\n    "));
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl2;
            @__ctrl2 = this.__BuildControlrctrEntityBranch();
            __parser.AddParsedSubObject(@__ctrl2);
            // Starts a second outer row whose single cell holds a nested table; every row added
            // after this point belongs to that nested table, not to the outer one. The 300-pixel
            // style here fixes the width of the nested table's label column.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <tr>\r\n        <td>\r\n            <table>\r\n                <tr>\r\n"+
                        "                    <td style=\"width: 300px\">\r\n                        "));
            global::Dorlevel.WEB.UI.RCLabel @__ctrl3;
            @__ctrl3 = this.__BuildControlrclbBName();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                  " +
                        "      "));
            // The branch name editor goes into the second literal cell of the nested table's first
            // row, the column where the keyed rows below also place their editors.
            global::Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__ctrlBName;
            @__ctrlBName = this.__BuildControlrcteBName();
            __parser.AddParsedSubObject(@__ctrlBName);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                "));
            // @__ctrl4 is reused for all eight keyed rows; each row is added before the variable
            // is reassigned, so no row is lost by the reuse.
            global::Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl4;
            @__ctrl4 = this.__BuildControlrctrAddress();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            @__ctrl4 = this.__BuildControlrctrCCode();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            @__ctrl4 = this.__BuildControlrctrDCode();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            @__ctrl4 = this.__BuildControlrctrTaxDept();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            @__ctrl4 = this.__BuildControlrctrTaxNumber();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            @__ctrl4 = this.__BuildControlrctrWebAddress();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            @__ctrl4 = this.__BuildControlrctrIsHQ();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            @__ctrl4 = this.__BuildControlrctrIsActive();
            __parser.AddParsedSubObject(@__ctrl4);
            // Closes the nested table, the outer cell and row, and the outer table, matching the
            // tags opened by the earlier literals.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </table>\r\n        </td>\r\n    </tr>\r\n</table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.nusercontrols_nptemelset_common_branchdefinition_ascx.__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
