/*
 * Builds the control tree of the customer account card user control, assigning each label and
 * editor to its field. Construction runs top-down: dgAC styles its description cell and gives its
 * inner panel a template. When that template runs, it builds a table of six rows, each with a
 * label cell and an editor cell. Every control builder creates its control, stores it in its
 * field, applies the page skin and sets its ID and settings. It then returns the control to the
 * caller that adds it to its parent. Labels and editors in one row share a UIPOPKey, and editors
 * carry DataField names.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class nusercontrols_nptemelset_customer_accountcard_ascx : global::NUserControls_NPTemelSet_Customer_AccountCard {
        
        /// <summary>
        /// Static, so shared by every instance in the application domain; it stays false until a
        /// constructor run has finished reading the string resource.
        /// </summary>
        static bool __initialized;
        
        /// <summary>
        /// Holds whatever ReadStringResource returned on the first construction; later instances
        /// find the flag set and reuse this object instead of reading again.
        /// </summary>
        static object __stringResource;
        
        /// <summary>
        /// Sets the control's app-relative virtual path, then loads the shared string resource on
        /// the first construction only. DebuggerNonUserCode makes the debugger step over this
        /// member, as it does for every builder below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public nusercontrols_nptemelset_customer_accountcard_ascx() {
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Customer/AccountCard.ascx";
            // Check-then-set on a static flag: the first instance reads the resource and later
            // instances skip the block.
            if ((global::ASP.nusercontrols_nptemelset_customer_accountcard_ascx.__initialized == false)) {
                global::ASP.nusercontrols_nptemelset_customer_accountcard_ascx.__stringResource = this.ReadStringResource();
                // The flag is set only after the read returns, so if ReadStringResource throws,
                // the flag stays false and the next construction tries the read again.
                global::ASP.nusercontrols_nptemelset_customer_accountcard_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates the LanguageBagExtender, stores it in langBagEx and sets its ID to the same
        /// text. Unlike the label and editor builders, it applies no skin and sets no UIPOPKey.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.LanguageBagExtender __BuildControllangBagEx() {
            Dorlevel.WEB.UI.LanguageBagExtender __ctrl;
            this.langBagEx = __ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            global::System.Web.UI.Control @__parser = ((global::System.Web.UI.Control)(__ctrl));
            @__parser.ID = "langBagEx";
            return __ctrl;
        }
        
        /// <summary>
        /// Receives dgAC's existing DescriptionCellStyle and sets its width to 150 pixels. It
        /// changes that style object in place rather than creating a new one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Builds the label of the customer-code row: skinned from the page, ID RCLabel1, and the
        /// UIPOPKey CustomerCode, the same key that teCustomerCode in the next cell carries.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel1() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            this.RCLabel1 = __ctrl = new Dorlevel.WEB.UI.RCLabel();
            global::System.Web.UI.Control @__parser = ((global::System.Web.UI.Control)(__ctrl));
            // The skin is applied before ID and other properties are set, so any later assignment
            // in this builder overwrites a skin value for the same property.
            @__parser.ApplyStyleSheetSkin(this.Page);
            @__parser.ID = "RCLabel1";
            __ctrl.UIPOPKey = "CustomerCode";
            return __ctrl;
        }
        
        /// <summary>
        /// First cell of the customer-code row. It is the only cell in the card table given an
        /// inline style (width 150px), a width equal to dgAC's description cell. The label sits
        /// between two whitespace literals, so the rendered markup keeps the indentation around it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.__BuildControlRCLabel1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the customer-code editor, bound to CARI_KOD and 120 pixels wide. This is the only
        /// editor in the card that sets AutoPostBack and wires a handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCDBCodeEdit __BuildControlteCustomerCode() {
            Dorlevel.WEB.UI.Editors.RCDBCodeEdit __ctrl;
            this.teCustomerCode = __ctrl = new Dorlevel.WEB.UI.Editors.RCDBCodeEdit();
            global::System.Web.UI.Control @__parser = ((global::System.Web.UI.Control)(__ctrl));
            @__parser.ApplyStyleSheetSkin(this.Page);
            @__parser.ID = "teCustomerCode";
            // AutoPostBack is switched on here; combined with the ValueChange subscription below,
            // a change to the code is meant to reach server code.
            __ctrl.AutoPostBack = true;
            __ctrl.DataField = "CARI_KOD";
            __ctrl.UIPOPKey = "CustomerCode";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(120D, System.Web.UI.WebControls.UnitType.Pixel);
            // Subscribes OnCustomerCodeChanged through the ValueChangeHandler delegate from the
            // Infragistics WebDataInput library. Changing that method's name or parameter list
            // breaks this line.
            __ctrl.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(this.OnCustomerCodeChanged);
            return __ctrl;
        }
        
        /// <summary>
        /// Second cell of the customer-code row, holding teCustomerCode between whitespace
        /// literals. Unlike the first cell it sets no width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.Editors.RCDBCodeEdit @__ctrl1;
            @__ctrl1 = this.__BuildControlteCustomerCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Fills a row's cells in order: label cell, then editor cell. Add order becomes the
        /// left-to-right column order, so swapping the two calls swaps the columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates an empty row and passes its Cells collection to __BuildControl__control9 to
        /// fill. The same row-then-cells pairing repeats for each of the six rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control9(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Label of the customer-name row, keyed CustomerName like mleCustomerName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllblCustomerName() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            this.lblCustomerName = __ctrl = new Dorlevel.WEB.UI.RCLabel();
            global::System.Web.UI.Control @__parser = ((global::System.Web.UI.Control)(__ctrl));
            @__parser.ApplyStyleSheetSkin(this.Page);
            @__parser.ID = "lblCustomerName";
            __ctrl.UIPOPKey = "CustomerName";
            return __ctrl;
        }
        
        /// <summary>
        /// Label cell of the name row, with no inline width unlike the first row's label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.__BuildControllblCustomerName();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Multi-line editor for CARI_ISIM, 300 by 30 pixels. It sets neither AutoPostBack nor a
        /// change handler, unlike the customer-code editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCMultiLineEdit __BuildControlmleCustomerName() {
            Dorlevel.WEB.UI.Editors.RCMultiLineEdit __ctrl;
            this.mleCustomerName = __ctrl = new Dorlevel.WEB.UI.Editors.RCMultiLineEdit();
            global::System.Web.UI.Control @__parser = ((global::System.Web.UI.Control)(__ctrl));
            @__parser.ApplyStyleSheetSkin(this.Page);
            @__parser.ID = "mleCustomerName";
            __ctrl.DataField = "CARI_ISIM";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.UIPOPKey = "CustomerName";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__ctrl1;
            @__ctrl1 = this.__BuildControlmleCustomerName();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Name row: label cell first, editor cell second, the same pattern as the code row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control14();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control15();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control13(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Label of the tax-department row, keyed TaxDept to match teTaxDept.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllblTaxDept() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            this.lblTaxDept = __ctrl = new Dorlevel.WEB.UI.RCLabel();
            global::System.Web.UI.Control @__parser = ((global::System.Web.UI.Control)(__ctrl));
            @__parser.ApplyStyleSheetSkin(this.Page);
            @__parser.ID = "lblTaxDept";
            __ctrl.UIPOPKey = "TaxDept";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.__BuildControllblTaxDept();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Text editor for VERGI_DAIRESI, 300 pixels wide. Its ID teTaxDept is the string
        /// RCDBDistinctList6 uses as TargetControlID, so renaming this ID means changing that
        /// string too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlteTaxDept() {
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
            this.teTaxDept = __ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            global::System.Web.UI.Control @__parser = ((global::System.Web.UI.Control)(__ctrl));
            @__parser.ApplyStyleSheetSkin(this.Page);
            @__parser.ID = "teTaxDept";
            __ctrl.DataField = "VERGI_DAIRESI";
            __ctrl.UIPOPKey = "TaxDept";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        /// <summary>
        /// Extender that refers to its target by the ID string teTaxDept, not by object reference.
        /// Its list area is 145 by 100 pixels and its LoadingDescription text is Bekleyiniz....
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Extender.RCDBDistinctList __BuildControlRCDBDistinctList6() {
            Dorlevel.WEB.UI.Extender.RCDBDistinctList __ctrl;
            this.RCDBDistinctList6 = __ctrl = new Dorlevel.WEB.UI.Extender.RCDBDistinctList();
            global::System.Web.UI.Control @__parser = ((global::System.Web.UI.Control)(__ctrl));
            @__parser.ApplyStyleSheetSkin(this.Page);
            @__parser.ID = "RCDBDistinctList6";
            __ctrl.TargetControlID = "teTaxDept";
            __ctrl.LoadingDescription = "Bekleyiniz...";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        /// <summary>
        /// Tax-department editor cell with two children in order: the editor, then its
        /// distinct-list extender, separated by a whitespace literal. The extender sits as a
        /// sibling of its target in the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
            @__ctrl1 = this.__BuildControlteTaxDept();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.Extender.RCDBDistinctList @__ctrl2;
            @__ctrl2 = this.__BuildControlRCDBDistinctList6();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Tax-department row: label cell, then the cell holding both the editor and the extender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control17(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control18();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control19();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control17(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Label of the tax-number row, keyed TaxNumber to match teTaxNumber.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllblTaxNumber() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            this.lblTaxNumber = __ctrl = new Dorlevel.WEB.UI.RCLabel();
            global::System.Web.UI.Control @__parser = ((global::System.Web.UI.Control)(__ctrl));
            @__parser.ApplyStyleSheetSkin(this.Page);
            @__parser.ID = "lblTaxNumber";
            __ctrl.UIPOPKey = "TaxNumber";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control22() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.__BuildControllblTaxNumber();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Text editor for VERGI_NUMARASI, 140 pixels wide, with no extender in its cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlteTaxNumber() {
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
            this.teTaxNumber = __ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            global::System.Web.UI.Control @__parser = ((global::System.Web.UI.Control)(__ctrl));
            @__parser.ApplyStyleSheetSkin(this.Page);
            @__parser.ID = "teTaxNumber";
            __ctrl.DataField = "VERGI_NUMARASI";
            __ctrl.UIPOPKey = "TaxNumber";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(140D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
            @__ctrl1 = this.__BuildControlteTaxNumber();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control21(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control22();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control23();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control21(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Label of the identity-number row. Its dotted key Supplemental.IndentityNo, spelled as it
        /// stands, is identical to the key on tcteIdendityNo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel36() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            this.RCLabel36 = __ctrl = new Dorlevel.WEB.UI.RCLabel();
            global::System.Web.UI.Control @__parser = ((global::System.Web.UI.Control)(__ctrl));
            @__parser.ApplyStyleSheetSkin(this.Page);
            @__parser.ID = "RCLabel36";
            __ctrl.UIPOPKey = "Supplemental.IndentityNo";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control26() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.__BuildControlRCLabel36();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Editor bound to CASABITEKEKR.TCKIMLIKNO, the only DataField in the card written with a
        /// dot. It is 140 pixels wide, like the tax-number editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControltcteIdendityNo() {
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
            this.tcteIdendityNo = __ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            global::System.Web.UI.Control @__parser = ((global::System.Web.UI.Control)(__ctrl));
            @__parser.ApplyStyleSheetSkin(this.Page);
            @__parser.ID = "tcteIdendityNo";
            __ctrl.DataField = "CASABITEKEKR.TCKIMLIKNO";
            __ctrl.UIPOPKey = "Supplemental.IndentityNo";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(140D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control27() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl1;
            @__ctrl1 = this.__BuildControltcteIdendityNo();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control25(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control26();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control27();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control25(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Label of the customer-type row, keyed CustomerType like rblCustomerTypes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControllblCustomerType() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            this.lblCustomerType = __ctrl = new Dorlevel.WEB.UI.RCLabel();
            global::System.Web.UI.Control @__parser = ((global::System.Web.UI.Control)(__ctrl));
            @__parser.ApplyStyleSheetSkin(this.Page);
            @__parser.ID = "lblCustomerType";
            __ctrl.UIPOPKey = "CustomerType";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control30() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.__BuildControllblCustomerType();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// First customer-type option: the list shows the bracketed text [Alıcı], while the item's
        /// Value is the single letter A. The six options use the distinct values A, S, K, T, M and
        /// D.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control33() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "[Alıcı]";
            __ctrl.Value = "A";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control34() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "[Satıcı]";
            __ctrl.Value = "S";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control35() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "[Kefil]";
            __ctrl.Value = "K";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control36() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "[Toptancı]";
            __ctrl.Value = "T";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control37() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "[Müstahsil]";
            __ctrl.Value = "M";
            return __ctrl;
        }
        
        /// <summary>
        /// Last option, value D with text [Diğer]; adding a new type means another builder like
        /// this one plus a call in __BuildControl__control32.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control38() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "[Diğer]";
            __ctrl.Value = "D";
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the six options in the fixed order A, S, K, T, M, D. With RepeatColumns 3 and
        /// horizontal direction, they fill row by row: A S K on the first line, T M D on the
        /// second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control32(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control33();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control34();
            __ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.__BuildControl__control35();
            __ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.ListItem __ctrl4;
            __ctrl4 = this.__BuildControl__control36();
            __ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.ListItem __ctrl5;
            __ctrl5 = this.__BuildControl__control37();
            __ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.ListItem __ctrl6;
            __ctrl6 = this.__BuildControl__control38();
            __ctrl.Add(__ctrl6);
        }
        
        /// <summary>
        /// Radio list for CARI_TIP. It is cast to RadioButtonList to set RepeatColumns and
        /// RepeatDirection, then gets DataField and key, and finally its six items through Items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCRadioButtonList __BuildControlrblCustomerTypes() {
            Dorlevel.WEB.UI.Editors.RCRadioButtonList __ctrl;
            this.rblCustomerTypes = __ctrl = new Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            global::System.Web.UI.Control @__parser = ((global::System.Web.UI.Control)(__ctrl));
            @__parser.ApplyStyleSheetSkin(this.Page);
            @__parser.ID = "rblCustomerTypes";
            System.Web.UI.WebControls.RadioButtonList @__ctrl1 = ((System.Web.UI.WebControls.RadioButtonList)(__ctrl));
            @__ctrl1.RepeatColumns = 3;
            @__ctrl1.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            __ctrl.DataField = "CARI_TIP";
            __ctrl.UIPOPKey = "CustomerType";
            // Items are appended to whatever Items already holds; each build of this control adds
            // the same six options once.
            this.__BuildControl__control32(__ctrl.Items);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl1;
            @__ctrl1 = this.__BuildControlrblCustomerTypes();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control29(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control30();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control31();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control28() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control29(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the six rows top to bottom: code, name, tax department, tax number, identity
        /// number, customer type. Row order in the card equals call order here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control8();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control12();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            __ctrl3 = this.__BuildControl__control16();
            __ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl4;
            __ctrl4 = this.__BuildControl__control20();
            __ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl5;
            __ctrl5 = this.__BuildControl__control24();
            __ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl6;
            __ctrl6 = this.__BuildControl__control28();
            __ctrl.Add(__ctrl6);
        }
        
        /// <summary>
        /// Creates the card table and stores it in HtmlTableCustomerCard1. It sets TemplateControl
        /// to this user control directly and applies no skin. Width is the string 100%, cell
        /// spacing 3 and padding 0, then the rows are built into Rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlHtmlTableCustomerCard1() {
            System.Web.UI.HtmlControls.HtmlTable __ctrl;
            this.HtmlTableCustomerCard1 = __ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "HtmlTableCustomerCard1";
            __ctrl.Width = "100%";
            __ctrl.CellSpacing = 3;
            __ctrl.CellPadding = 0;
            this.__BuildControl__control7(__ctrl.Rows);
            return __ctrl;
        }
        
        /// <summary>
        /// Body of dgAC's inner template: adds the table between whitespace literals to whatever
        /// container the template is instantiated in. Nothing below runs until this method runs.
        /// The table, its rows and every label and editor in it are assigned to their fields only
        /// at that point, not before.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl1;
            @__ctrl1 = this.__BuildControlHtmlTableCustomerCard1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Wraps __BuildControl__control6 in a CompiledTemplateBuilder and sets it as the panel's
        /// InnerTemplate. The delegate defers building, so the panel decides when the table is
        /// created. Each instantiation reruns all nested builders and reassigns their fields to the
        /// new controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(Dorlevel.WEB.UI.Common.ContainerPanel __ctrl) {
            __ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
        }
        
        /// <summary>
        /// Builds the group control dgAC, with caption [Müşteri Sabit Kartı Bilgileri 1],
        /// description Basic Information, icon ~/NImages/Customer/cari_karti_32.png and 100 percent
        /// width. It then styles DescriptionCellStyle and installs the deferred template on
        /// InnerPanel. Both calls read these objects from dgAC itself, so they must be non-null
        /// when dgAC is created.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Common.DGroup __BuildControldgAC() {
            Dorlevel.WEB.UI.Common.DGroup __ctrl;
            this.dgAC = __ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            global::System.Web.UI.Control @__parser = ((global::System.Web.UI.Control)(__ctrl));
            @__parser.ApplyStyleSheetSkin(this.Page);
            @__parser.ID = "dgAC";
            __ctrl.Description = "Basic Information";
            __ctrl.GroupCaption = "[Müşteri Sabit Kartı Bilgileri 1]";
            __ctrl.ImageURL = "~/NImages/Customer/cari_karti_32.png";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control4(__ctrl.DescriptionCellStyle);
            this.__BuildControl__control5(__ctrl.InnerPanel);
            return __ctrl;
        }
        
        /// <summary>
        /// Sets a 150-pixel width on the TableItemStyle it receives, the same value
        /// __BuildControl__control4 gives dgAC's description cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control39(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Group-code label with fixed Text [Grup Kodu] and key GroupCode. Unlike the card-table
        /// labels, it sets TemplateControl to this control before the skin is applied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel16() {
            Dorlevel.WEB.UI.RCLabel __ctrl;
            this.RCLabel16 = __ctrl = new Dorlevel.WEB.UI.RCLabel();
            __ctrl.TemplateControl = this;
            global::System.Web.UI.Control @__parser = ((global::System.Web.UI.Control)(__ctrl));
            @__parser.ApplyStyleSheetSkin(this.Page);
            @__parser.ID = "RCLabel16";
            __ctrl.Text = "[Grup Kodu]";
            __ctrl.UIPOPKey = "GroupCode";
            return __ctrl;
        }
        
        /// <summary>
        /// Group-code editor bound to GRUP_KODU with key GroupCode. DescriptionObjID names
        /// rcldGroupCode as an ID string rather than an object reference. It sets TemplateControl
        /// before the skin, as RCLabel16 does, and applies no width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit __BuildControlteGroupCode() {
            Dorlevel.WEB.UI.Editors.RCTextEdit __ctrl;
            this.teGroupCode = __ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            global::System.Web.UI.Control @__parser = ((global::System.Web.UI.Control)(__ctrl));
            @__parser.TemplateControl = this;
            @__parser.ApplyStyleSheetSkin(this.Page);
            @__parser.ID = "teGroupCode";
            __ctrl.DescriptionObjID = "rcldGroupCode";
            __ctrl.UIPOPKey = "GroupCode";
            __ctrl.DataField = "GRUP_KODU";
            return __ctrl;
        }
    }
}
