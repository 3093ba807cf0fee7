/*
 * Builds the server control tree of a journal voucher report filter user control: a language bag,
 * then an outer conditional UpdatePanel that holds a three-row table of grouped options. The
 * groups are extra info, currency options and print details, made of label/checkbox pairs, name
 * text boxes and numeric length editors. FrameworkInitialize starts the build: it points the
 * control at a static string resource read once in the constructor, then calls __BuildControlTree,
 * which descends through the __BuildControl methods. Each builder creates one control, stores it
 * in the matching inherited field, sets its ID and UIPOPKey, and returns it to its parent, which
 * adds it in document order between literal markup. Content of UpdatePanels and DGroup inner
 * panels is wrapped in template builders, so those controls and their fields exist only once the
 * templates are instantiated.
 */
namespace ASP {
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Infragistics.WebUI.WebDataInput;
    using Dorlevel.WEB.UI;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.WEB.UI.Container;
    using Dorlevel.WEB.UI.Editors;
    
    
    /// <summary>
    /// Concrete user control class that fills the fields declared on its base class and wires four
    /// CheckedChanged handlers that the base class must provide. It adds no request logic of its
    /// own: every member below either builds part of the control tree or prepares the shared string
    /// resource that the literal markup is cut from.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_accounting_reports_journalvouchergeneralfilter2_ascx : global::NUserControls_NPTemelSet_Accounting_Reports_JournalVoucherGeneralFilter2 {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain. Only the first
        /// constructor that finds it false reads the resource, and later instances skip the read
        /// and reuse __stringResource.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Shared string resource object. FrameworkInitialize passes it to
        /// SetStringResourcePointer, and every later CreateResourceBasedLiteralControl call cuts
        /// literal markup out of it by offset and length. If it were still null at that point, none
        /// of the resource-based literals could be produced.
        /// </summary>
        private static object __stringResource;

        /// <summary>
        /// Sets the virtual path of the .ascx this class renders and, on first construction only,
        /// loads the string resource. It runs before FrameworkInitialize, which is why the static
        /// resource is already available when the tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_nptemelset_accounting_reports_journalvouchergeneralfilter2_ascx() {
            // The app-relative path ("~/...") identifies this control's markup location, and
            // relative URLs resolved through this control are based on it.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Accounting/Reports/JournalVoucherGeneralFilter2.ascx";
            // The resource is read only while the flag is false. After the first successful read
            // the flag stays true for the life of the application domain, so the read cost is paid
            // once rather than per request.
            if ((global::ASP.nusercontrols_nptemelset_accounting_reports_journalvouchergeneralfilter2_ascx.__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_accounting_reports_journalvouchergeneralfilter2_ascx.__stringResource = this.ReadStringResource();
                global::ASP.nusercontrols_nptemelset_accounting_reports_journalvouchergeneralfilter2_ascx.__initialized = true;
            }
        }

        /// <summary>
        /// Creates the LanguageBagExtender and stores it in LangBag. Unlike the labels and editors
        /// it gets no skin, no TemplateControl and no UIPOPKey, only the ID "LangBag".
        /// __BuildControlTree adds it as the very first child, ahead of the outer UpdatePanel, so
        /// it sits outside every partial-update region.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.LanguageBagExtender __BuildControlLangBag() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag = @__ctrl;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label of the quantity option. Its UIPOPKey "PrintQuantity" is the same value
        /// that rcchbPrintQuantity carries, so label and checkbox share one key in this tree. The
        /// label is built inside the extra-info group's inner template (__BuildControl__control8),
        /// so rclbPrintQuantity is null until that template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbPrintQuantity() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintQuantity = @__ctrl;
            // Setting TemplateControl explicitly makes this user control the label's template
            // owner before it has any parent. Controls without this assignment find their
            // TemplateControl by walking up through their parent instead.
            @__ctrl.TemplateControl = this;
            // The page's stylesheet theme is applied before ID, Text and UIPOPKey are assigned.
            // Any value set below therefore wins over a skin value for the same property; moving
            // this call after the assignments would let the skin overwrite them.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbPrintQuantity";
            @__ctrl.Text = "[Miktar Basılsın]";
            @__ctrl.UIPOPKey = "PrintQuantity";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the quantity checkbox. It has no AutoPostBack and no CheckedChanged handler, so
        /// a change is not sent at once: the new state reaches the server only with the next
        /// postback raised by some other control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrcchbPrintQuantity() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintQuantity = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchbPrintQuantity";
            @__ctrl.UIPOPKey = "PrintQuantity";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for the second description option, keyed "PrintDescription2" to match
        /// rcchbPrintDescription2. It follows the same order as the quantity label: owner, skin,
        /// then ID, Text and key, so the assigned Text is not replaced by a skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbPrintDescription2() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintDescription2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbPrintDescription2";
            @__ctrl.Text = "[Açıklama 2 Basılsın]";
            @__ctrl.UIPOPKey = "PrintDescription2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the checkbox for the second description option. Like the quantity checkbox, it
        /// neither posts back on change nor raises an event here, so its Checked value is only read
        /// on a postback caused elsewhere.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrcchbPrintDescription2() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintDescription2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchbPrintDescription2";
            @__ctrl.UIPOPKey = "PrintDescription2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for the third description option with key "PrintDescription3". It is
        /// placed by __BuildControl__control8 right after a resource-based literal segment at
        /// offset 1077, so the markup around it comes from that segment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbPrintDescription3() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintDescription3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbPrintDescription3";
            @__ctrl.Text = "[Açıklama 3 Basılsın]";
            @__ctrl.UIPOPKey = "PrintDescription3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the checkbox for the third description option, with key "PrintDescription3" and
        /// no automatic postback. It is the last control before the resource segment at offset 1374
        /// that leads into the reference/project cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrcchbPrintDescription3() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintDescription3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchbPrintDescription3";
            @__ctrl.UIPOPKey = "PrintDescription3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the reference-code label. Unlike the quantity and description labels, this one
        /// gets no explicit TemplateControl, so it resolves its TemplateControl through its parent
        /// chain: the table cell, row and table built below, up to this user control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbPrintReferenceCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintReferenceCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbPrintReferenceCode";
            @__ctrl.Text = "[Ref.Kod Basılsın]";
            @__ctrl.UIPOPKey = "PrintReferenceCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the left cell of the reference-code row: a "td" aligned left, with an inline
        /// style width of 150px, and holding the label. The whitespace literals before and after
        /// the label keep the indentation of the markup in the rendered output and have no effect
        /// on layout inside the cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literal added ahead of the label so the label becomes the cell's second
            // child. Code that reaches into this cell by child index must count these literals.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            Dorlevel.WEB.UI.RCLabel rclbPrintReferenceCode1;
            rclbPrintReferenceCode1 = this.__BuildControlrclbPrintReferenceCode();
            @__parser.AddParsedSubObject(rclbPrintReferenceCode1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the reference-code checkbox with key "PrintReferenceCode". There is no
        /// skin-independent TemplateControl and no postback; it is reached through its parent cell
        /// and the rctrPrintReferenceCode row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrcchbPrintReferenceCode() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintReferenceCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchbPrintReferenceCode";
            @__ctrl.UIPOPKey = "PrintReferenceCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right cell of the reference-code row. It has no alignment or width
        /// attributes, so it takes whatever width remains after the 150px left cell within the 100%
        /// wide tblproj table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            Dorlevel.WEB.UI.Editors.RCCheckBox rcchbPrintReferenceCode1;
            rcchbPrintReferenceCode1 = this.__BuildControlrcchbPrintReferenceCode();
            @__parser.AddParsedSubObject(rcchbPrintReferenceCode1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Cells collection of rctrPrintReferenceCode in place: label cell first,
        /// checkbox cell second. The add order is the left-to-right order of the rendered cells, so
        /// swapping the two calls would put the checkbox before its label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control11();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control12();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the reference-code row. The row, its label and its checkbox all carry the same
        /// UIPOPKey "PrintReferenceCode", so row-level and control-level logic keyed on that value
        /// see one consistent set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrctrPrintReferenceCode() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrPrintReferenceCode = @__ctrl;
            @__ctrl.ID = "rctrPrintReferenceCode";
            @__ctrl.UIPOPKey = "PrintReferenceCode";
            // The row's own Cells collection is handed to the filler method, so cells are attached
            // directly to this row rather than being returned. ID and UIPOPKey are set before the
            // cells exist.
            this.__BuildControl__control10(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the reference-description label with key "PrintReferenceDescription". Like the
        /// other three labels in tblproj, it has no explicit TemplateControl and relies on its
        /// parent chain.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbPrintReferenceDescription() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintReferenceDescription = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbPrintReferenceDescription";
            @__ctrl.Text = "[Ref.Açıklama Basılsın]";
            @__ctrl.UIPOPKey = "PrintReferenceDescription";
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the reference-description row, with the same left alignment and 150px width
        /// as the reference-code left cell, so the labels of all four tblproj rows line up in one
        /// column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            Dorlevel.WEB.UI.RCLabel rclbPrintReferenceDescription1;
            rclbPrintReferenceDescription1 = this.__BuildControlrclbPrintReferenceDescription();
            @__parser.AddParsedSubObject(rclbPrintReferenceDescription1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the reference-description checkbox, keyed to match its label and row. It does
        /// not post back on change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrcchbPrintReferenceDescription() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintReferenceDescription = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchbPrintReferenceDescription";
            @__ctrl.UIPOPKey = "PrintReferenceDescription";
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the reference-description row, holding only the checkbox between two
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            Dorlevel.WEB.UI.Editors.RCCheckBox rcchbPrintReferenceDescription1;
            rcchbPrintReferenceDescription1 = this.__BuildControlrcchbPrintReferenceDescription();
            @__parser.AddParsedSubObject(rcchbPrintReferenceDescription1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches the two reference-description cells to the row in label-then-checkbox order,
        /// using the Cells collection of rctrPrintReferenceDescription.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control14();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control15();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the reference-description row and stores it in rctrPrintReferenceDescription,
        /// sharing the key "PrintReferenceDescription" with its label and checkbox. It is the
        /// second row added to tblproj.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrctrPrintReferenceDescription() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrPrintReferenceDescription = @__ctrl;
            @__ctrl.ID = "rctrPrintReferenceDescription";
            @__ctrl.UIPOPKey = "PrintReferenceDescription";
            this.__BuildControl__control13(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the project-code label with key "PrintProjectCode". It is skinned from the page
        /// theme before its own properties are set and has no explicit TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbPrintProjectCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintProjectCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbPrintProjectCode";
            @__ctrl.Text = "[Proje Kodu Basılsın]";
            @__ctrl.UIPOPKey = "PrintProjectCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the project-code row: left-aligned, 150px wide, holding the project-code
        /// label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            Dorlevel.WEB.UI.RCLabel rclbPrintProjectCode1;
            rclbPrintProjectCode1 = this.__BuildControlrclbPrintProjectCode();
            @__parser.AddParsedSubObject(rclbPrintProjectCode1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the project-code checkbox. Its key matches the label and the
        /// rctrPrintProjectCode row, and it has no postback or handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrcchbPrintProjectCode() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintProjectCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchbPrintProjectCode";
            @__ctrl.UIPOPKey = "PrintProjectCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the project-code row, containing only the checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            Dorlevel.WEB.UI.Editors.RCCheckBox rcchbPrintProjectCode1;
            rcchbPrintProjectCode1 = this.__BuildControlrcchbPrintProjectCode();
            @__parser.AddParsedSubObject(rcchbPrintProjectCode1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the project-code label cell and then the checkbox cell to the row's Cells
        /// collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control16(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control17();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control18();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the project-code row, stored in rctrPrintProjectCode, with key
        /// "PrintProjectCode". It is the third row of tblproj.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrctrPrintProjectCode() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrPrintProjectCode = @__ctrl;
            @__ctrl.ID = "rctrPrintProjectCode";
            @__ctrl.UIPOPKey = "PrintProjectCode";
            this.__BuildControl__control16(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the project-description label with key "PrintProjectDescription", styled and
        /// keyed the same way as the other three tblproj labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbPrintProjectDescription() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintProjectDescription = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbPrintProjectDescription";
            @__ctrl.Text = "[Proje Açıklama Basılsın]";
            @__ctrl.UIPOPKey = "PrintProjectDescription";
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the project-description row, 150px wide and left-aligned like the three
        /// cells above it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            Dorlevel.WEB.UI.RCLabel rclbPrintProjectDescription1;
            rclbPrintProjectDescription1 = this.__BuildControlrclbPrintProjectDescription();
            @__parser.AddParsedSubObject(rclbPrintProjectDescription1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the project-description checkbox, the last of the four non-posting checkboxes in
        /// tblproj.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrcchbPrintProjectDescription() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintProjectDescription = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchbPrintProjectDescription";
            @__ctrl.UIPOPKey = "PrintProjectDescription";
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the project-description row, holding the checkbox between whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            Dorlevel.WEB.UI.Editors.RCCheckBox rcchbPrintProjectDescription1;
            rcchbPrintProjectDescription1 = this.__BuildControlrcchbPrintProjectDescription();
            @__parser.AddParsedSubObject(rcchbPrintProjectDescription1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the project-description cells to their row, label cell first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control19(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control20();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control21();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the project-description row, stored in rctrPrintProjectDescription and keyed
        /// "PrintProjectDescription". It is the fourth and last row of tblproj.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrctrPrintProjectDescription() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrPrintProjectDescription = @__ctrl;
            @__ctrl.ID = "rctrPrintProjectDescription";
            @__ctrl.UIPOPKey = "PrintProjectDescription";
            this.__BuildControl__control19(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills tblproj.Rows with exactly four keyed rows in this order: reference code, reference
        /// description, project code, project description. The rendered top-to-bottom order follows
        /// these Add calls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(global::System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControlrctrPrintReferenceCode();
            __ctrl.Add(@__ctrl1);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl2;
            @__ctrl2 = this.__BuildControlrctrPrintReferenceDescription();
            __ctrl.Add(@__ctrl2);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl3;
            @__ctrl3 = this.__BuildControlrctrPrintProjectCode();
            __ctrl.Add(@__ctrl3);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl4;
            @__ctrl4 = this.__BuildControlrctrPrintProjectDescription();
            __ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Creates the 100% wide table that holds the four reference/project rows and stores it in
        /// tblproj. The rows are built into its Rows collection after the ID is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblproj() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblproj = @__ctrl;
            @__ctrl.Width = "100%";
            @__ctrl.ID = "tblproj";
            this.__BuildControl__control9(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the server-side cell tdRefProj, aligned top and left with a style width of
        /// 250px, and nests tblproj inside it. __BuildControl__control8 places it after the
        /// resource segment at offset 1374. The literal that follows it opens a plain "td" holding
        /// upPPC, so the reference/project table and the prepared/controlled/confirmed panel render
        /// side by side in one row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdRefProj() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdRefProj = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tdRefProj";
            @__ctrl.VAlign = "top";
            @__ctrl.Align = "left";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 250px");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.HtmlControls.HtmlTable tblproj1;
            // tblproj is built here, inside the cell's construction, so tblproj and all four of
            // its rows are created as soon as this cell is built.
            tblproj1 = this.__BuildControltblproj();
            @__parser.AddParsedSubObject(tblproj1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for the prepared/controlled/confirmed option with key
        /// "PrintPreparedControlledConfirmedBy". It lives inside upPPC's content template, so the
        /// field stays null until that panel instantiates its template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbPrintPreparedControlledConfirmedBy() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintPreparedControlledConfirmedBy = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbPrintPreparedControlledConfirmedBy";
            @__ctrl.Text = "[Hazirlayan / Onay/Kontrol Eden Çıksın]";
            @__ctrl.UIPOPKey = "PrintPreparedControlledConfirmedBy";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the prepared/controlled/confirmed checkbox, the only control in upPPC that posts
        /// back on its own. Because it sits inside upPPC, whose ChildrenAsTriggers default is true,
        /// a change refreshes upPPC together with its three name rows. upPPC is Conditional, so the
        /// postback does not refresh the outer upd panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrcchbPrintPreparedControlledConfirmedBy() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintPreparedControlledConfirmedBy = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchbPrintPreparedControlledConfirmedBy";
            // AutoPostBack makes each click on the box submit the form at once instead of waiting
            // for another control's postback.
            @__ctrl.AutoPostBack = true;
            @__ctrl.UIPOPKey = "PrintPreparedControlledConfirmedBy";
            // Binds CheckedChanged to rcchbPPCCBy_CheckedChanged on the base class; the handler
            // name does not follow the control ID. The binding is resolved when this class is
            // compiled, so renaming or removing that method in the base class stops this class
            // from building.
            @__ctrl.CheckedChanged += new System.EventHandler(this.rcchbPPCCBy_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for the preparer name, keyed "PreparedBy" to match the rctePreparedBy
        /// text editor in the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbPreparedBy() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPreparedBy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbPreparedBy";
            @__ctrl.Text = "[Hazırlayan İsim]";
            @__ctrl.UIPOPKey = "PreparedBy";
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the preparer row. It has no width or alignment set, unlike the 150px label
        /// cells of tblproj.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            Dorlevel.WEB.UI.RCLabel rclbPreparedBy1;
            rclbPreparedBy1 = this.__BuildControlrclbPreparedBy();
            @__parser.AddParsedSubObject(rclbPreparedBy1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the text editor for the preparer name with key "PreparedBy". It gets no
        /// AutoPostBack or handler here, so its text is read whenever the form is next posted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrctePreparedBy() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rctePreparedBy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rctePreparedBy";
            @__ctrl.UIPOPKey = "PreparedBy";
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the preparer row, holding rctePreparedBy.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control25() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit rctePreparedBy1;
            rctePreparedBy1 = this.__BuildControlrctePreparedBy();
            @__parser.AddParsedSubObject(rctePreparedBy1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches the preparer label cell and editor cell, in that order, to the trPreparedBy
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control23(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control24();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control25();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates trPreparedBy as a plain HtmlTableRow rather than an RCHtmlTableRow, with no
        /// UIPOPKey. It is still a server control with an ID, a stored field and this control as
        /// TemplateControl, so code can reach it through trPreparedBy once upPPC's template exists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrPreparedBy() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trPreparedBy = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trPreparedBy";
            this.__BuildControl__control23(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for the controller name, keyed "ControlledBy" like its text editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbControlledBy() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbControlledBy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbControlledBy";
            @__ctrl.Text = "[Kont. Eden İsim]";
            @__ctrl.UIPOPKey = "ControlledBy";
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the controller row, holding rclbControlledBy.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control27() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            Dorlevel.WEB.UI.RCLabel rclbControlledBy1;
            rclbControlledBy1 = this.__BuildControlrclbControlledBy();
            @__parser.AddParsedSubObject(rclbControlledBy1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the controller name editor with key "ControlledBy". It has no postback of its
        /// own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteControlledBy() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteControlledBy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteControlledBy";
            @__ctrl.UIPOPKey = "ControlledBy";
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the controller row, holding rcteControlledBy.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control28() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit rcteControlledBy1;
            rcteControlledBy1 = this.__BuildControlrcteControlledBy();
            @__parser.AddParsedSubObject(rcteControlledBy1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches the controller label cell and editor cell to trControlledBy.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control26(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control27();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control28();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the plain server row trControlledBy with ID and TemplateControl but no UIPOPKey.
        /// It is the second of the three name rows in upPPC.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrControlledBy() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trControlledBy = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trControlledBy";
            this.__BuildControl__control26(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for the confirmer name, keyed "ConfirmedBy".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbConfirmedBy() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbConfirmedBy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbConfirmedBy";
            @__ctrl.Text = "[Onaylayan İsim]";
            @__ctrl.UIPOPKey = "ConfirmedBy";
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the confirmer row, holding rclbConfirmedBy.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control30() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            Dorlevel.WEB.UI.RCLabel rclbConfirmedBy1;
            rclbConfirmedBy1 = this.__BuildControlrclbConfirmedBy();
            @__parser.AddParsedSubObject(rclbConfirmedBy1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the confirmer name editor with key "ConfirmedBy" and no postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlrcteConfirmedBy() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteConfirmedBy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteConfirmedBy";
            @__ctrl.UIPOPKey = "ConfirmedBy";
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the confirmer row, holding rcteConfirmedBy.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit rcteConfirmedBy1;
            rcteConfirmedBy1 = this.__BuildControlrcteConfirmedBy();
            @__parser.AddParsedSubObject(rcteConfirmedBy1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches the confirmer label cell and editor cell to trConfirmedBy.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control29(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control30();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control31();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the plain server row trConfirmedBy, the last of the three name rows, stored in
        /// its field for code that works with it after the template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrConfirmedBy() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trConfirmedBy = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trConfirmedBy";
            this.__BuildControl__control29(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of upPPC, run when the panel instantiates its template, not during
        /// __BuildControlTree. It writes the option label and checkbox into literal table markup,
        /// then adds trPreparedBy, trControlledBy and trConfirmedBy as real server rows. A final
        /// literal closes the table, so the opening table and row tags come from the resource
        /// segment at offset 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control22(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Uses characters 0 to 288 of the shared resource (offset 0, length 289). The next
            // segment, used in __BuildControl__control8, starts at 289, so the resource ranges
            // follow each other without gaps or overlaps.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 289, true));
            Dorlevel.WEB.UI.RCLabel rclbPrintPreparedControlledConfirmedBy1;
            rclbPrintPreparedControlledConfirmedBy1 = this.__BuildControlrclbPrintPreparedControlledConfirmedBy();
            @__parser.AddParsedSubObject(rclbPrintPreparedControlledConfirmedBy1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));
            Dorlevel.WEB.UI.Editors.RCCheckBox rcchbPrintPreparedControlledConfirmedBy1;
            rcchbPrintPreparedControlledConfirmedBy1 = this.__BuildControlrcchbPrintPreparedControlledConfirmedBy();
            @__parser.AddParsedSubObject(rcchbPrintPreparedControlledConfirmedBy1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        "));
            // The three name rows are built after the checkbox, so in the rendered table they
            // follow the row that holds the option checkbox, in the order preparer, controller,
            // confirmer.
            System.Web.UI.HtmlControls.HtmlTableRow trPreparedBy1;
            trPreparedBy1 = this.__BuildControltrPreparedBy();
            @__parser.AddParsedSubObject(trPreparedBy1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.HtmlControls.HtmlTableRow trControlledBy1;
            trControlledBy1 = this.__BuildControltrControlledBy();
            @__parser.AddParsedSubObject(trControlledBy1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.HtmlControls.HtmlTableRow trConfirmedBy1;
            trConfirmedBy1 = this.__BuildControltrConfirmedBy();
            @__parser.AddParsedSubObject(trConfirmedBy1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </table>\r\n                                                "));
        }
        
        /// <summary>
        /// Creates upPPC with this control as TemplateControl and Conditional update mode. It is
        /// nested, through the extra-info group, inside the outer upd panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlupPPC() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upPPC = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The template builder only records __BuildControl__control22. The label, checkbox,
            // text editors and three rows inside, along with their fields, are created when the
            // panel instantiates its content, so code that reads those fields earlier gets null.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control22));
            @__ctrl.ID = "upPPC";
            // Conditional mode refreshes this panel only on postbacks from its own child controls,
            // its triggers or an explicit Update call. A postback from controls outside it, such
            // as the checkboxes in upPrnt, leaves its content unchanged on the client.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Inner template of the extra-info group. Resource segments and inline literals alternate
        /// with three label/checkbox pairs (quantity, description 2, description 3), then tdRefProj
        /// and upPPC. The segment offsets chain exactly: 289 + 491 = 780, 780 + 297 = 1077, 1077 +
        /// 297 = 1374, and 1374 + 257 = 1631, where __BuildControl__control41 continues.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Resource segment at offset 289 with length 491, used as the markup ahead of the
            // quantity label.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(289, 491, true));
            Dorlevel.WEB.UI.RCLabel rclbPrintQuantity1;
            rclbPrintQuantity1 = this.__BuildControlrclbPrintQuantity();
            @__parser.AddParsedSubObject(rclbPrintQuantity1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        "));
            Dorlevel.WEB.UI.Editors.RCCheckBox rcchbPrintQuantity1;
            rcchbPrintQuantity1 = this.__BuildControlrcchbPrintQuantity();
            @__parser.AddParsedSubObject(rcchbPrintQuantity1);
            // Segment 780 with length 297. It sits between the quantity checkbox and the
            // description 2 label, so it closes the quantity markup and opens the next.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(780, 297, true));
            Dorlevel.WEB.UI.RCLabel rclbPrintDescription21;
            rclbPrintDescription21 = this.__BuildControlrclbPrintDescription2();
            @__parser.AddParsedSubObject(rclbPrintDescription21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        "));
            Dorlevel.WEB.UI.Editors.RCCheckBox rcchbPrintDescription21;
            rcchbPrintDescription21 = this.__BuildControlrcchbPrintDescription2();
            @__parser.AddParsedSubObject(rcchbPrintDescription21);
            // Segment 1077 with length 297, the same length as the previous one, between the
            // description 2 checkbox and the description 3 label.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1077, 297, true));
            Dorlevel.WEB.UI.RCLabel rclbPrintDescription31;
            rclbPrintDescription31 = this.__BuildControlrclbPrintDescription3();
            @__parser.AddParsedSubObject(rclbPrintDescription31);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        "));
            Dorlevel.WEB.UI.Editors.RCCheckBox rcchbPrintDescription31;
            rcchbPrintDescription31 = this.__BuildControlrcchbPrintDescription3();
            @__parser.AddParsedSubObject(rcchbPrintDescription31);
            // Segment 1374 with length 257, the last one used in this template. It leads into the
            // server cell tdRefProj.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1374, 257, true));
            System.Web.UI.HtmlControls.HtmlTableCell tdRefProj1;
            tdRefProj1 = this.__BuildControltdRefProj();
            @__parser.AddParsedSubObject(tdRefProj1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <td valign=\"top\" align=\"left\">\r\n                                            "));
            System.Web.UI.UpdatePanel upPPC1;
            // upPPC is built and added here, so the panel itself exists as soon as this template
            // runs. Its own contents wait for its own template instantiation.
            upPPC1 = this.__BuildControlupPPC();
            @__parser.AddParsedSubObject(upPPC1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            "));
        }
        
        /// <summary>
        /// Assigns the extra-info markup as the InnerTemplate of the DGroup's inner panel. Nothing
        /// is created here; the controls appear only when that panel instantiates the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control8));
        }
        
        /// <summary>
        /// Creates the extra-info DGroup, 100% wide with a bracketed caption and no UIPOPKey, so it
        /// is not tied to any one option key. It is the only control in the first row of
        /// tblFilter2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlrcdgExtraInfo() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.rcdgExtraInfo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdgExtraInfo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "[Ek Bilgiler]";
            // The group's InnerPanel receives the template before the group is returned to its
            // parent cell.
            this.__BuildControl__control7(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Single cell of the first tblFilter2 row. It holds only rcdgExtraInfo between whitespace
        /// literals and has no width or alignment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            Dorlevel.WEB.UI.Common.DGroup rcdgExtraInfo1;
            rcdgExtraInfo1 = this.__BuildControlrcdgExtraInfo();
            @__parser.AddParsedSubObject(rcdgExtraInfo1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the one extra-info cell to the first row's Cells collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control6();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// First row of tblFilter2. It has no ID and no field, so it is only reachable by position
        /// in tblFilter2.Rows or through its child controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control5(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the operation currency label with key "PrintOperationFX". The same key is also
        /// used by the currency group and its row, not only by this label and its checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbPrintOperationFX() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintOperationFX = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbPrintOperationFX";
            @__ctrl.Text = "[Operasyon Döviz Basılsın]";
            @__ctrl.UIPOPKey = "PrintOperationFX";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the operation currency checkbox with key "PrintOperationFX". It has no
        /// AutoPostBack, and upPrnt and upPPC lie outside this group, so its state is only
        /// submitted with another control's postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrcchbPrintOperationFX() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintOperationFX = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchbPrintOperationFX";
            @__ctrl.UIPOPKey = "PrintOperationFX";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the firm currency label with its own key "PrintFirmFX". That key is not repeated
        /// on the enclosing group or row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbPrintFirmFX() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintFirmFX = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbPrintFirmFX";
            @__ctrl.Text = "[Firma Döviz Basılsın]";
            @__ctrl.UIPOPKey = "PrintFirmFX";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the firm currency checkbox keyed "PrintFirmFX", without postback or handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrcchbPrintFirmFX() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintFirmFX = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchbPrintFirmFX";
            @__ctrl.UIPOPKey = "PrintFirmFX";
            return @__ctrl;
        }
        
        /// <summary>
        /// Inner template of the currency group. Unlike the other templates it uses only inline
        /// literals and no resource segments: a 100% wide table with two rows, each pairing a 150px
        /// label cell with a checkbox cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control35(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <table width=\"100%\">\r\n                                    <tr>\r\n                                        <td style=\"width: 150px\">\r\n                                            "));
            Dorlevel.WEB.UI.RCLabel rclbPrintOperationFX1;
            rclbPrintOperationFX1 = this.__BuildControlrclbPrintOperationFX();
            @__parser.AddParsedSubObject(rclbPrintOperationFX1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            "));
            Dorlevel.WEB.UI.Editors.RCCheckBox rcchbPrintOperationFX1;
            rcchbPrintOperationFX1 = this.__BuildControlrcchbPrintOperationFX();
            @__parser.AddParsedSubObject(rcchbPrintOperationFX1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td style=\"width: 150px\">\r\n                                            "));
            Dorlevel.WEB.UI.RCLabel rclbPrintFirmFX1;
            rclbPrintFirmFX1 = this.__BuildControlrclbPrintFirmFX();
            @__parser.AddParsedSubObject(rclbPrintFirmFX1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            "));
            Dorlevel.WEB.UI.Editors.RCCheckBox rcchbPrintFirmFX1;
            rcchbPrintFirmFX1 = this.__BuildControlrcchbPrintFirmFX();
            @__parser.AddParsedSubObject(rcchbPrintFirmFX1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            "));
        }
        
        /// <summary>
        /// Assigns the currency markup as the InnerTemplate of the group's inner panel; the
        /// controls are created only when the panel instantiates it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control34(global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control35));
        }
        
        /// <summary>
        /// Creates the currency DGroup, 100% wide, and stores it in rcdgPrintFXOptions. Its
        /// UIPOPKey is "PrintOperationFX", the same as the operation currency pair and
        /// rctrPrintFXOptions. Anything keyed on that value therefore covers the whole group, firm
        /// currency option included.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlrcdgPrintFXOptions() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.rcdgPrintFXOptions = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdgPrintFXOptions";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.UIPOPKey = "PrintOperationFX";
            @__ctrl.GroupCaption = "[Döviz Seçenekleri]";
            this.__BuildControl__control34(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Single cell of the currency row, holding only rcdgPrintFXOptions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control33() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            Dorlevel.WEB.UI.Common.DGroup rcdgPrintFXOptions1;
            rcdgPrintFXOptions1 = this.__BuildControlrcdgPrintFXOptions();
            @__parser.AddParsedSubObject(rcdgPrintFXOptions1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the one currency cell to the rctrPrintFXOptions row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control32(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control33();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the currency row as an RCHtmlTableRow with key "PrintOperationFX", making it the
        /// only keyed row among the three rows of tblFilter2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Container.RCHtmlTableRow __BuildControlrctrPrintFXOptions() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.rctrPrintFXOptions = @__ctrl;
            @__ctrl.ID = "rctrPrintFXOptions";
            @__ctrl.UIPOPKey = "PrintOperationFX";
            this.__BuildControl__control32(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the account code label with key "PrintAccountCode". It lives in the
        /// print-details template inside upPrnt.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbPrintAccountCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintAccountCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbPrintAccountCode";
            @__ctrl.Text = "[Hesap Kodu Basılsın]";
            @__ctrl.UIPOPKey = "PrintAccountCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the account code checkbox, one of the three auto-posting boxes in upPrnt. A
        /// change submits at once and raises rcchbPrintAccountCode_CheckedChanged. With upPrnt
        /// Conditional and ChildrenAsTriggers at its default, that postback refreshes upPrnt; the
        /// outer upd and the sibling upPPC are not refreshed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrcchbPrintAccountCode() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintAccountCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchbPrintAccountCode";
            @__ctrl.UIPOPKey = "PrintAccountCode";
            @__ctrl.AutoPostBack = true;
            // The handler must exist on the base class with an EventHandler signature. It is bound
            // at compile time, so a rename there breaks this class.
            @__ctrl.CheckedChanged += new System.EventHandler(this.rcchbPrintAccountCode_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "length" label for the account code, keyed "LengthOfAccountCode" to match
        /// the numeric editor beside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbLengthOfAccountCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbLengthOfAccountCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbLengthOfAccountCode";
            @__ctrl.Text = "[Uzunluk]";
            @__ctrl.UIPOPKey = "LengthOfAccountCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the account code length table, with a style width of 80px, holding the
        /// length label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control45() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 80px");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            Dorlevel.WEB.UI.RCLabel rclbLengthOfAccountCode1;
            rclbLengthOfAccountCode1 = this.__BuildControlrclbLengthOfAccountCode();
            @__parser.AddParsedSubObject(rclbLengthOfAccountCode1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the numeric editor for the account code length: 30px wide, with DataMode Int16,
        /// which limits its value to the 16-bit signed range −32768 to 32767. It is keyed
        /// "LengthOfAccountCode" to match its label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneLengthOfAccountCode() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneLengthOfAccountCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "rcneLengthOfAccountCode";
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Int16;
            @__ctrl.UIPOPKey = "LengthOfAccountCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the account code length table, holding rcneLengthOfAccountCode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control46() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            Dorlevel.WEB.UI.Editors.RCNumericEdit rcneLengthOfAccountCode1;
            rcneLengthOfAccountCode1 = this.__BuildControlrcneLengthOfAccountCode();
            @__parser.AddParsedSubObject(rcneLengthOfAccountCode1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the length label cell and the editor cell, in that order, to the single row of
        /// tblLengthOfAccountCode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control44(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control45();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control46();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Unnamed single row of the account code length table. It has no ID, so code works with
        /// its contents through the table or the stored editor field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control43() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control44(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds that single row to tblLengthOfAccountCode.Rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control42(global::System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control43();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the account code length table, with no cell padding or spacing so the label and
        /// editor sit tightly together. It is stored in a field with an ID and has this control as
        /// TemplateControl, so code can address the whole label/editor pair as one unit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblLengthOfAccountCode() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblLengthOfAccountCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tblLengthOfAccountCode";
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            this.__BuildControl__control42(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the account name label with key "PrintAccountName", the second option row of the
        /// print-details group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbPrintAccountName() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintAccountName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbPrintAccountName";
            @__ctrl.Text = "[Hesap Adı Basılsın]";
            @__ctrl.UIPOPKey = "PrintAccountName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the account name checkbox. It posts back on change and raises
        /// rcchbPrintAccountName_CheckedChanged, which refreshes upPrnt in the same way as the
        /// account code box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrcchbPrintAccountName() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintAccountName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchbPrintAccountName";
            @__ctrl.UIPOPKey = "PrintAccountName";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.rcchbPrintAccountName_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "length" label for the account name, keyed "LengthOfAccountName".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbLengthOfAccountName() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbLengthOfAccountName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbLengthOfAccountName";
            @__ctrl.Text = "[Uzunluk]";
            @__ctrl.UIPOPKey = "LengthOfAccountName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the account name length table, 80px wide, the same as the account code
        /// length cell, so both length labels line up.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control50() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 80px");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            Dorlevel.WEB.UI.RCLabel rclbLengthOfAccountName1;
            rclbLengthOfAccountName1 = this.__BuildControlrclbLengthOfAccountName();
            @__parser.AddParsedSubObject(rclbLengthOfAccountName1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the 30px numeric editor for the account name length, also restricted to the
        /// Int16 range and keyed "LengthOfAccountName".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneLengthOfAccountName() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneLengthOfAccountName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "rcneLengthOfAccountName";
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Int16;
            @__ctrl.UIPOPKey = "LengthOfAccountName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the account name length table, holding rcneLengthOfAccountName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control51() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            Dorlevel.WEB.UI.Editors.RCNumericEdit rcneLengthOfAccountName1;
            rcneLengthOfAccountName1 = this.__BuildControlrcneLengthOfAccountName();
            @__parser.AddParsedSubObject(rcneLengthOfAccountName1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the account name length label cell and editor cell to their row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control49(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control50();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control51();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Unnamed single row of the account name length table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control48() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control49(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds that row to tblLengthOfAccountName.Rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control47(global::System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control48();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the zero-padding, zero-spacing table for the account name length, stored in
        /// tblLengthOfAccountName with an ID and this control as TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblLengthOfAccountName() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblLengthOfAccountName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tblLengthOfAccountName";
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            this.__BuildControl__control47(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the description label with key "PrintDescription", the third option row of the
        /// print-details group. The key differs from "PrintDescription2" and "PrintDescription3" in
        /// the extra-info group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbPrintDescription() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbPrintDescription = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbPrintDescription";
            @__ctrl.Text = "[Açıklama Basılsın]";
            @__ctrl.UIPOPKey = "PrintDescription";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the description checkbox, the third auto-posting box in upPrnt, wired to
        /// rcchbPrintDescription_CheckedChanged. A change refreshes upPrnt only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCCheckBox __BuildControlrcchbPrintDescription() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rcchbPrintDescription = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcchbPrintDescription";
            @__ctrl.UIPOPKey = "PrintDescription";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.rcchbPrintDescription_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "length" label for the description, keyed "LengthOfDescription".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.RCLabel __BuildControlrclbLengthOfDescription() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbLengthOfDescription = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbLengthOfDescription";
            @__ctrl.Text = "[Uzunluk]";
            @__ctrl.UIPOPKey = "LengthOfDescription";
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the description length table, 80px wide like the other two length label
        /// cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control55() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 80px");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            Dorlevel.WEB.UI.RCLabel rclbLengthOfDescription1;
            rclbLengthOfDescription1 = this.__BuildControlrclbLengthOfDescription();
            @__parser.AddParsedSubObject(rclbLengthOfDescription1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the 30px numeric editor for the description length, restricted to the Int16
        /// range and keyed "LengthOfDescription".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneLengthOfDescription() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneLengthOfDescription = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "rcneLengthOfDescription";
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Int16;
            @__ctrl.UIPOPKey = "LengthOfDescription";
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the description length table, holding rcneLengthOfDescription.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control56() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            Dorlevel.WEB.UI.Editors.RCNumericEdit rcneLengthOfDescription1;
            rcneLengthOfDescription1 = this.__BuildControlrcneLengthOfDescription();
            @__parser.AddParsedSubObject(rcneLengthOfDescription1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the description length label cell and editor cell to their row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control54(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control55();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control56();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Unnamed single row of the description length table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control53() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control54(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds that row to tblLengthOfDescription.Rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control52(global::System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control53();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the zero-padding, zero-spacing description length table, stored in
        /// tblLengthOfDescription.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblLengthOfDescription() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblLengthOfDescription = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tblLengthOfDescription";
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            this.__BuildControl__control52(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Inner template of the print-details group. It repeats one pattern three times: a label
        /// cell, a 105px checkbox cell, and a cell holding a length table. The pattern runs for
        /// account code, account name and description, joined by two resource segments. The offsets
        /// continue the chain from __BuildControl__control8: 1631 + 299 = 1930, and 1930 + 299 =
        /// 2229, the end of the last range used.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control41(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <table width=\"100%\">\r\n                                            <tr>\r\n                                                <td style=\"width: 150px; height: 20px\">\r\n                                                    "));
            Dorlevel.WEB.UI.RCLabel rclbPrintAccountCode1;
            rclbPrintAccountCode1 = this.__BuildControlrclbPrintAccountCode();
            @__parser.AddParsedSubObject(rclbPrintAccountCode1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td style=\"width: 105px\">\r\n                                                    "));
            Dorlevel.WEB.UI.Editors.RCCheckBox rcchbPrintAccountCode1;
            rcchbPrintAccountCode1 = this.__BuildControlrcchbPrintAccountCode();
            @__parser.AddParsedSubObject(rcchbPrintAccountCode1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    "));
            System.Web.UI.HtmlControls.HtmlTable tblLengthOfAccountCode1;
            tblLengthOfAccountCode1 = this.__BuildControltblLengthOfAccountCode();
            @__parser.AddParsedSubObject(tblLengthOfAccountCode1);
            // Segment 1631 with length 299, between the account code length table and the account
            // name label. It starts exactly where the extra-info segments ended.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1631, 299, true));
            Dorlevel.WEB.UI.RCLabel rclbPrintAccountName1;
            rclbPrintAccountName1 = this.__BuildControlrclbPrintAccountName();
            @__parser.AddParsedSubObject(rclbPrintAccountName1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td style=\"width: 105px\">\r\n                                                    "));
            Dorlevel.WEB.UI.Editors.RCCheckBox rcchbPrintAccountName1;
            rcchbPrintAccountName1 = this.__BuildControlrcchbPrintAccountName();
            @__parser.AddParsedSubObject(rcchbPrintAccountName1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    "));
            System.Web.UI.HtmlControls.HtmlTable tblLengthOfAccountName1;
            tblLengthOfAccountName1 = this.__BuildControltblLengthOfAccountName();
            @__parser.AddParsedSubObject(tblLengthOfAccountName1);
            // Segment 1930 with length 299, the same length as the previous one, between the
            // account name length table and the description label.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1930, 299, true));
            Dorlevel.WEB.UI.RCLabel rclbPrintDescription1;
            rclbPrintDescription1 = this.__BuildControlrclbPrintDescription();
            @__parser.AddParsedSubObject(rclbPrintDescription1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td style=\"width: 105px\">\r\n                                                    "));
            Dorlevel.WEB.UI.Editors.RCCheckBox rcchbPrintDescription1;
            rcchbPrintDescription1 = this.__BuildControlrcchbPrintDescription();
            @__parser.AddParsedSubObject(rcchbPrintDescription1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    "));
            System.Web.UI.HtmlControls.HtmlTable tblLengthOfDescription1;
            tblLengthOfDescription1 = this.__BuildControltblLengthOfDescription();
            @__parser.AddParsedSubObject(tblLengthOfDescription1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    "));
        }
        
        /// <summary>
        /// Assigns the print-details markup as the InnerTemplate of the group's inner panel,
        /// deferring the creation of all nine option controls and three length tables until the
        /// panel instantiates it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control40(global::Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control41));
        }
        
        /// <summary>
        /// Creates the print-details DGroup, 100% wide, with this control as TemplateControl and no
        /// UIPOPKey. It is the only child of upPrnt's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Dorlevel.WEB.UI.Common.DGroup __BuildControlrcdgPrintDetails() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.rcdgPrintDetails = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdgPrintDetails";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "[Basım Seçenekleri]";
            this.__BuildControl__control40(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of upPrnt. It places only the print-details group, so a partial refresh
        /// of upPrnt re-renders exactly that group and nothing else in tblFilter2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control39(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            Dorlevel.WEB.UI.Common.DGroup rcdgPrintDetails1;
            rcdgPrintDetails1 = this.__BuildControlrcdgPrintDetails();
            @__parser.AddParsedSubObject(rcdgPrintDetails1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// Creates upPrnt in Conditional mode. Postbacks from the three auto-posting checkboxes
        /// inside it update only this panel. It has no explicit TemplateControl, unlike upPPC, so
        /// it resolves its TemplateControl through its parent cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlupPrnt() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upPrnt = @__ctrl;
            // As with the other panels, the print-details controls and their fields exist only
            // after this template is instantiated.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control39));
            @__ctrl.ID = "upPrnt";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Single cell of the third tblFilter2 row, holding upPrnt between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control38() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.UpdatePanel upPrnt1;
            upPrnt1 = this.__BuildControlupPrnt();
            @__parser.AddParsedSubObject(upPrnt1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the upPrnt cell to the third row's Cells collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control37(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control38();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Third row of tblFilter2, with no ID and no field, like the first row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control36() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control37(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills tblFilter2.Rows with three rows in this order: the unnamed extra-info row, the
        /// keyed currency row rctrPrintFXOptions, and the unnamed print-details row. Only the
        /// middle one is an RCHtmlTableRow and carries a UIPOPKey.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(global::System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control4();
            __ctrl.Add(@__ctrl1);
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl2;
            @__ctrl2 = this.__BuildControlrctrPrintFXOptions();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.__BuildControl__control36();
            __ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Creates the main table tblFilter2, with this control as TemplateControl and an inline
        /// style width of 100%. It is the only server control in the outer upd panel's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblFilter2() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblFilter2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");
            @__ctrl.ID = "tblFilter2";
            this.__BuildControl__control3(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of the outer upd panel. It holds tblFilter2 between whitespace
        /// literals, so every option group is built only when upd instantiates this template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.HtmlControls.HtmlTable tblFilter21;
            tblFilter21 = this.__BuildControltblFilter2();
            @__parser.AddParsedSubObject(tblFilter21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        }
        
        /// <summary>
        /// Creates the outer UpdatePanel upd in Conditional mode. Postbacks from controls inside
        /// the nested conditional panels upPrnt and upPPC refresh those panels only, not upd. The
        /// four non-posting checkboxes outside them never trigger a refresh here on their own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlupd() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upd = @__ctrl;
            // Deferring the table to a template means tblFilter2 and everything beneath it are
            // null until upd builds its content.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "upd";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the top level of the tree directly on this control: LangBag first, a newline
        /// literal, the upd panel, and a trailing newline literal. Everything else hangs below upd
        /// through its templates, so this method creates only two server controls itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(nusercontrols_nptemelset_accounting_reports_journalvouchergeneralfilter2_ascx @__ctrl) {
            Dorlevel.WEB.UI.LanguageBagExtender LangBag1;
            LangBag1 = this.__BuildControlLangBag();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(LangBag1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.UpdatePanel upd1;
            upd1 = this.__BuildControlupd();
            @__parser.AddParsedSubObject(upd1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Entry point of the build. Base initialization runs first, then the shared resource is
        /// attached, then the tree is built; each step depends on the one before it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base class's FrameworkInitialize runs before any child is created, so its setup
            // is in place when controls are added.
            base.FrameworkInitialize();
            // Attaches the static resource read in the constructor, starting at offset 0. This
            // must happen before __BuildControlTree, because the template methods read their
            // literal markup from this resource by offset and length. The offsets range from 0 to
            // 1930 with lengths up to 491.
            this.SetStringResourcePointer(global::ASP.nusercontrols_nptemelset_accounting_reports_journalvouchergeneralfilter2_ascx.__stringResource, 0);
            // Builds the whole tree on this control. This is the last step of initialization, so
            // the resource pointer is already set when any template later asks for resource-based
            // literals.
            this.__BuildControlTree(this);
        }
    }
}
