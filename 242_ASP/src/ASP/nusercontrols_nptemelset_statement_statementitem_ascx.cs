namespace ASP {
    
    using Dorlevel.WEB;
    
    using Infragistics.WebUI.WebDataInput;
    
    
    
    
    
    using Dorlevel.WEB.UI.Common;
    
    using Dorlevel.WEB.UI.Editors;
    
    using Dorlevel.WEB.UI;
    
    using Dorlevel.WEB.UI.Container;
    
    
    /// <summary>
    /// Extends the form's base control class. Beyond the constructor and FrameworkInitialize, it
    /// declares only two static resource fields and private build methods, and each build method is
    /// reached from FrameworkInitialize, directly or through a section template.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_statement_statementitem_ascx : global::NUserControls_NPTemelSet_Statement_StatementItem {
        
        /// <summary>
        /// Static flag shared by every instance in the application domain. The first constructor
        /// sets it to true after caching the string resource, so later constructions skip
        /// ReadStringResource and reuse the cached object.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds whatever ReadStringResource returned, typed as object and never inspected here.
        /// FrameworkInitialize hands it to SetStringResourcePointer, and the resource-based literal
        /// in the VAT section draws its text from it.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// DebuggerNonUserCode, repeated on each method below, makes the debugger step over these
        /// builders by default when Just My Code is enabled, so breakpoints set elsewhere are not
        /// interrupted by control construction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_statement_statementitem_ascx() {
            // Records the app-relative path of the markup this control corresponds to. It is set
            // in the constructor, before FrameworkInitialize builds any child, so path-dependent
            // work during the build already sees it.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Statement/StatementItem.ascx";
            // Only the first construction reads the resource. Later instances find the flag set
            // and go straight on, sharing the object already stored in __stringResource.
            if ((global::ASP.nusercontrols_nptemelset_statement_statementitem_ascx.@__initialized == false)) {
                // The resource is stored before the flag is raised. An instance that sees the flag
                // as true therefore finds a value cached from the earlier read.
                global::ASP.nusercontrols_nptemelset_statement_statementitem_ascx.@__stringResource = this.ReadStringResource();
                global::ASP.nusercontrols_nptemelset_statement_statementitem_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates the first callback helper, records it in rccbhWithholding and names it. Its only
        /// parsed child is a line-break literal, the whitespace that followed its tag in the
        /// markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.RCCallBackHelper @__BuildControlrccbhWithholding() {
            Dorlevel.WEB.RCCallBackHelper @__ctrl;
            @__ctrl = new Dorlevel.WEB.RCCallBackHelper();
            this.rccbhWithholding = @__ctrl;
            @__ctrl.ID = "rccbhWithholding";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The line break goes through the helper's parser hook rather than straight into
            // Controls, so the helper type decides how it accepts literal content, exactly as it
            // would for markup parsed at run time.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second callback helper in the same way as rccbhWithholding, under the ID
        /// rccbhExport. The two differ only in ID and in the member they fill, and BuildControlTree
        /// adds them one after the other at the top of the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.RCCallBackHelper @__BuildControlrccbhExport() {
            Dorlevel.WEB.RCCallBackHelper @__ctrl;
            @__ctrl = new Dorlevel.WEB.RCCallBackHelper();
            this.rccbhExport = @__ctrl;
            @__ctrl.ID = "rccbhExport";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the LanguageBagExtender with an ID and nothing else: no skin is applied, no
        /// TemplateControl is set and no children are added. It is the third top-level control,
        /// placed before the layout table.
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
        /// Builds a hidden data-bound label for the INCKEYNO column. It is one of three hidden
        /// labels that BuildControlTree places together in the first cell of the layout table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControlrcdblIncKeyNo() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.rcdblIncKeyNo = @__ctrl;
            // ApplyStyleSheetSkin comes before the ID and the visible settings. The page's
            // stylesheet-theme skin therefore lays down defaults first, and the assignments that
            // follow override it. Builders further down that call it keep the same order relative
            // to their property settings.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // After the ID, a raw Style attribute of display: none is written through
            // IAttributeAccessor. The label still renders into the HTML with its bound value, but
            // the browser does not show it.
            @__ctrl.ID = "rcdblIncKeyNo";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            // DataField names the column whose value the label shows when the form is bound. The
            // string is used as written, so it has to match the column name in the bound data.
            @__ctrl.DataField = "INCKEYNO";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second hidden bound label, built like rcdblIncKeyNo but bound to SERI_NO. It is rendered
        /// invisibly through the same raw display: none style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControlrcdblSerialNo() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.rcdblSerialNo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdblSerialNo";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            @__ctrl.DataField = "SERI_NO";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third hidden bound label, bound to DEKONT_NO. BuildControlTree adds it right after the
        /// serial-number label, with line-break literals between them, inside the same table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCDBLabel @__BuildControlrcdblStatementId() {
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCDBLabel();
            this.rcdblStatementId = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdblStatementId";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            @__ctrl.DataField = "DEKONT_NO";
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the description-cell width of the general-info group to 150 pixels. dgVat,
        /// dgFxInfo, dgBForm, dgValue and dgInfo get the same width through separate identical
        /// helpers, so widening one section's description column means editing only that section's
        /// helper.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(150);
        }
        
        /// <summary>
        /// Label for the voucher field. Its UIPOPKey, StatementItem.VoucherID, is the same string
        /// set on the editor rcneVoucherID, so label and editor share one key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbVoucherID() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbVoucherID = @__ctrl;
            // TemplateControl is set to this user control before the skin and text are applied.
            // The label then works in the same template context as controls parsed from this
            // control's own markup, which matters when it resolves relative paths.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Fiş No";
            @__ctrl.ID = "rclbVoucherID";
            @__ctrl.UIPOPKey = "StatementItem.VoucherID";
            return @__ctrl;
        }
        
        /// <summary>
        /// Text editor for the voucher number, bound to FISNO and sharing its UIPOPKey with
        /// rclbVoucherID. It is the second control placed in the general-info template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcneVoucherID() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcneVoucherID = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneVoucherID";
            @__ctrl.UIPOPKey = "StatementItem.VoucherID";
            // MaxLength of 17 caps what a user can type in the box: an eighteenth character is
            // refused by the input, while 17 characters are accepted.
            @__ctrl.MaxLength = 17;
            @__ctrl.DataField = "FISNO";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the item-type choice. It shares the key StatementItem.StatementItemTypeAsChar
        /// with the radio list rcrblStatementItemType that follows it in the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbStatementItemType() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbStatementItemType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Dekont Tipi";
            @__ctrl.ID = "rclbStatementItemType";
            @__ctrl.UIPOPKey = "StatementItem.StatementItemTypeAsChar";
            return @__ctrl;
        }
        
        /// <summary>
        /// First item-type option, text "Cari" and value "C", marked Selected. A freshly built form
        /// therefore has C chosen unless the user picks the other option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control6() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Cari";
            @__ctrl.Value = "C";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Second item-type option, value "S", not preselected. Only one of the two options carries
        /// Selected, so the single-choice list starts with exactly one selection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control7() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Stok";
            @__ctrl.Value = "S";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the item-type list in the fixed order C then S. This order is the order in which
        /// the radio buttons render, and it fixes the item indexes: C at 0, S at 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Radio list for the item type, bound to C_M with the two options above. It is the only
        /// control in the general-info section that posts back on change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildControlrcrblStatementItemType() {
            Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rcrblStatementItemType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcrblStatementItemType";
            @__ctrl.UIPOPKey = "StatementItem.StatementItemTypeAsChar";
            // AutoPostBack makes each change of selection submit the page at once. Server code
            // therefore sees the new type straight away instead of at the next save or other
            // postback.
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataField = "C_M";
            // The list's own Items collection is passed to the helper and filled in place, after
            // the ID, key and binding are set.
            this.@__BuildControl__control5(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the code field, paired by the key StatementItem.Code with the rcteCode editor
        /// built next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Kod";
            @__ctrl.ID = "rclbCode";
            @__ctrl.UIPOPKey = "StatementItem.Code";
            return @__ctrl;
        }
        
        /// <summary>
        /// Code editor bound to KOD, accepting at most 35 characters. It sits in the left float of
        /// the code block, with the lookup description to its right.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteCode() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteCode";
            @__ctrl.UIPOPKey = "StatementItem.Code";
            @__ctrl.DataField = "KOD";
            @__ctrl.MaxLength = 35;
            // DescriptionObjID is a plain ID string, not an object reference. The link holds only
            // while rcluCode keeps that exact ID, so renaming either side means changing the
            // other.
            @__ctrl.DescriptionObjID = "rcluCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Lookup-description box bound to CLC_ACIKLAMA and fixed at 300 pixels. It is built right
        /// after rcteCode and placed in the right-floated div beside it, under the ID that rcteCode
        /// names.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCLookUpDesc @__BuildControlrcluCode() {
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCLookUpDesc();
            this.rcluCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(300);
            @__ctrl.ID = "rcluCode";
            @__ctrl.DataField = "CLC_ACIKLAMA";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the debit/credit choice. UIPOPKey is set before Text and ID here, an order
        /// with no effect because they are independent properties; it shares
        /// StatementItem.DebitCreditAsChar with the radio list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbDebitCredit() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbDebitCredit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "StatementItem.DebitCreditAsChar";
            @__ctrl.Text = "Borç/Alacak";
            @__ctrl.ID = "rclbDebitCredit";
            return @__ctrl;
        }
        
        /// <summary>
        /// First debit/credit option, text "Borç" and value "B", preselected. A new entry therefore
        /// starts as B.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control9() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Borç";
            @__ctrl.Value = "B";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Second debit/credit option, text "Alacak" and value "A", not preselected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control10() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Alacak";
            @__ctrl.Value = "A";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds B then A, so B renders first and sits at index 0, and A sits at index 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Radio list bound to B_A, 132 pixels wide. Unlike the item-type list it has no
        /// AutoPostBack, so a change reaches the server only with the next postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildControlrcrcDebitCredit() {
            Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rcrcDebitCredit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.UIPOPKey = "StatementItem.DebitCreditAsChar";
            @__ctrl.ID = "rcrcDebitCredit";
            @__ctrl.DataField = "B_A";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(132);
            this.@__BuildControl__control8(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the amount, sharing the key StatementItem.Amount with rcneAmount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbAmount() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbAmount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Tutar";
            @__ctrl.ID = "rclbAmount";
            @__ctrl.UIPOPKey = "StatementItem.Amount";
            return @__ctrl;
        }
        
        /// <summary>
        /// Numeric editor for the amount, bound to TUTAR. It is the last inline block of the
        /// general-info section, before the Desc1 and quantity wrappers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcneAmount() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneAmount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneAmount";
            @__ctrl.UIPOPKey = "StatementItem.Amount";
            @__ctrl.DataField = "TUTAR";
            // Decimal data mode lets the editor hold a fractional value such as 1234.56. Quantity,
            // VAT and FX amount editors leave the mode at the control's default, and depot code,
            // branch and value-day use unsigned integer modes.
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.Decimal;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the first description line. It is built by rcdivDesc1 rather than by the
        /// section template, so it comes into existence as a child of that wrapper.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbDesc1() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbDesc1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Açıklama 1";
            @__ctrl.ID = "rclbDesc1";
            @__ctrl.UIPOPKey = "StatementItem.Description1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor for the first description line, built inside rcdivDesc1. It applies the skin
        /// before the raw style attribute written just after its key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteDesc1() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteDesc1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteDesc1";
            @__ctrl.UIPOPKey = "StatementItem.Description1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 500px");
            // Bound to ACIKLAMA1. Its 500-pixel width comes from the raw style attribute written
            // just before, not from the Width property that other editors here use.
            @__ctrl.DataField = "ACIKLAMA1";
            // MaxLength 50, the same limit the Desc2, Desc3 and Desc4 editors use. A 51-character
            // entry cannot be typed in.
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the Desc1 label and editor in a server-side RCDiv with CSS class spanBox and the
        /// same key, StatementItem.Description1. The literals add the inputLabel and inputContainer
        /// divs, so the HTML matches the spanBox blocks that the section template writes as plain
        /// text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCDiv @__BuildControlrcdivDesc1() {
            Dorlevel.WEB.UI.Container.RCDiv @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCDiv("rcuicont:RCDiv");
            this.rcdivDesc1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "rcdivDesc1";
            @__ctrl.CssClass = "spanBox";
            @__ctrl.UIPOPKey = "StatementItem.Description1";
            // Children enter strictly in this order: the opening label div, the label, the closing
            // and opening container divs, the editor, and the closing div. Swapping any pair would
            // misnest the emitted HTML.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <div class=\"inputLabel\">\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbDesc1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div class=\"inputContainer\">\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl2;
            @__ctrl2 = this.@__BuildControlrcteDesc1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the quantity, built by the rcdivQuantity wrapper and keyed
        /// StatementItem.Quantity.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbQuantity() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbQuantity = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Miktar";
            @__ctrl.ID = "rclbQuantity";
            @__ctrl.UIPOPKey = "StatementItem.Quantity";
            return @__ctrl;
        }
        
        /// <summary>
        /// Quantity editor bound to MIKTAR. No DataMode is set, so it keeps whatever mode
        /// RCNumericEdit defaults to, unlike rcneAmount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcneQuantity() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneQuantity = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneQuantity";
            @__ctrl.UIPOPKey = "StatementItem.Quantity";
            @__ctrl.DataField = "MIKTAR";
            return @__ctrl;
        }
        
        /// <summary>
        /// Quantity wrapper, built like rcdivDesc1: a spanBox RCDiv that carries the quantity key
        /// and holds the label and editor between inputLabel and inputContainer divs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCDiv @__BuildControlrcdivQuantity() {
            Dorlevel.WEB.UI.Container.RCDiv @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCDiv("rcuicont:RCDiv");
            this.rcdivQuantity = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "rcdivQuantity";
            @__ctrl.CssClass = "spanBox";
            @__ctrl.UIPOPKey = "StatementItem.Quantity";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <div class=\"inputLabel\">\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbQuantity();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div class=\"inputContainer\">\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl2;
            @__ctrl2 = this.@__BuildControlrcneQuantity();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body of the general-info section. It writes one spanContainer div holding
        /// inline spanBox blocks for voucher, item type, code, debit/credit and amount, then the
        /// Desc1 and quantity wrappers. It runs whenever the panel instantiates the template, and
        /// each run assigns the members again.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The opening literal starts the spanContainer and the first spanBox and inputLabel
            // divs. The label built next lands inside them.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <div class=\"spanContainer\">\r\n                                <div class=\"spanBox\">\r\n                                    <div class=\"inputLabel\">\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbVoucherID();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div class=\"inputContainer\">\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl2;
            @__ctrl2 = this.@__BuildControlrcneVoucherID();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </div>\r\n                                <div class=\"spanBox\">\r\n                                    <div class=\"inputLabel\">\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl3;
            @__ctrl3 = this.@__BuildControlrclbStatementItemType();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div class=\"inputContainer\">\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl4;
            @__ctrl4 = this.@__BuildControlrcrblStatementItemType();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </div>\r\n                                <div class=\"spanBox\">\r\n                                    <div class=\"inputLabel\">\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl5;
            @__ctrl5 = this.@__BuildControlrclbCode();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The code block's container is displayed inline and split into two floats: rcteCode
            // floats left, and rcluCode floats right with a 4-pixel top margin, so the description
            // sits beside the code box.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div class=\"inputContainer\" style=\"display: inline\">\r\n                                        <div style=\"float: left\">\r\n                                            "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl6;
            @__ctrl6 = this.@__BuildControlrcteCode();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </div>\r\n                                        <div style=\"float: right; margin-top: 4px\">\r\n                                            "));
            Dorlevel.WEB.UI.Common.RCLookUpDesc @__ctrl7;
            @__ctrl7 = this.@__BuildControlrcluCode();
            @__parser.AddParsedSubObject(@__ctrl7);
            // This literal begins with </div> and no leading whitespace, closing the right float
            // directly after rcluCode before the next spanBox opens.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n                                    </div>\r\n                                </div>\r\n                                <div class=\"spanBox\">\r\n                                    <div class=\"inputLabel\">\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl8;
            @__ctrl8 = this.@__BuildControlrclbDebitCredit();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div class=\"inputContainer\">\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl9;
            @__ctrl9 = this.@__BuildControlrcrcDebitCredit();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </div>\r\n                                <div class=\"spanBox\">\r\n                                    <div class=\"inputLabel\">\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl10;
            @__ctrl10 = this.@__BuildControlrclbAmount();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div class=\"inputContainer\">\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl11;
            @__ctrl11 = this.@__BuildControlrcneAmount();
            @__parser.AddParsedSubObject(@__ctrl11);
            // Desc1 and quantity enter as RCDiv objects rather than literal spanBox divs. This
            // gives those two blocks server-side IDs and UIPOPKeys, which the literal blocks above
            // do not have.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </div>\r\n                                "));
            Dorlevel.WEB.UI.Container.RCDiv @__ctrl12;
            @__ctrl12 = this.@__BuildControlrcdivDesc1();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            Dorlevel.WEB.UI.Container.RCDiv @__ctrl13;
            @__ctrl13 = this.@__BuildControlrcdivQuantity();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        "));
        }
        
        /// <summary>
        /// Gives the general-info panel its InnerTemplate, a CompiledTemplateBuilder wrapping
        /// control4. No input is created here: the panel creates them when it instantiates the
        /// template, and until then this code has not assigned rclbVoucherID or its siblings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
        }
        
        /// <summary>
        /// First section, captioned "Temel Bilgiler" and 100 percent wide. Its description-cell
        /// style and inner template are configured through helpers after the group's own
        /// properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup @__BuildControldgrpGeneralInfo() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.dgrpGeneralInfo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.GroupCaption = "Temel Bilgiler";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ID = "dgrpGeneralInfo";
            // DescriptionCellStyle and InnerPanel are objects the group already owns. The helpers
            // receive them and modify them in place instead of replacing them.
            this.@__BuildControl__control2(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control3(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// 150-pixel description column for dgVat, the same value as the general-info helper.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(150);
        }
        
        /// <summary>
        /// Label for the VAT rate, sharing StatementItem.VATRate with rcneVatRate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbVatRate() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbVatRate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "KDV Oran";
            @__ctrl.ID = "rclbVatRate";
            @__ctrl.UIPOPKey = "StatementItem.VATRate";
            return @__ctrl;
        }
        
        /// <summary>
        /// VAT rate editor bound to KDV_ORAN. It is the only VAT field with AutoPostBack, so
        /// editing the rate submits the page immediately, while the VAT amount waits for the next
        /// postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcneVatRate() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneVatRate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneVatRate";
            @__ctrl.UIPOPKey = "StatementItem.VATRate";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataField = "KDV_ORAN";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the VAT amount, keyed StatementItem.VATAmount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbVatAmount() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbVatAmount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "KDV Tutarı";
            @__ctrl.ID = "rclbVatAmount";
            @__ctrl.UIPOPKey = "StatementItem.VATAmount";
            return @__ctrl;
        }
        
        /// <summary>
        /// VAT amount editor bound to YEDEK3, with neither AutoPostBack nor an explicit data mode.
        /// Its bound column is named as written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcneVatAmount() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneVatAmount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneVatAmount";
            @__ctrl.UIPOPKey = "StatementItem.VATAmount";
            @__ctrl.DataField = "YEDEK3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain Button, 100 pixels wide, with a fixed caption and a tooltip. It is placed in the
        /// same container as the VAT amount editor, after the resource-based literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnCalculateVat() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCalculateVat = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCalculateVat";
            @__ctrl.Text = "KDV Hesapla";
            @__ctrl.ToolTip = "Tutar bilgisi KDV dahil girildiğinde, tutarın KDV hariç hesaplanmasını sağlar.";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            // CausesValidation set to false means a click submits the page without running page
            // validators. The button therefore still posts back while other fields hold invalid
            // input.
            @__ctrl.CausesValidation = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body of the VAT section. It lays out the rate block and the amount block; the
        /// amount block's container also holds the calculate button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <div class=\"spanContainer\">\r\n                                <div class=\"spanBox\">\r\n                                    <div class=\"inputLabel\">\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbVatRate();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div class=\"inputContainer\">\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl2;
            @__ctrl2 = this.@__BuildControlrcneVatRate();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </div>\r\n                                <div class=\"spanBox\">\r\n                                    <div class=\"inputLabel\">\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl3;
            @__ctrl3 = this.@__BuildControlrclbVatAmount();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div class=\"inputContainer\">\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl4;
            @__ctrl4 = this.@__BuildControlrcneVatAmount();
            @__parser.AddParsedSubObject(@__ctrl4);
            // The text between the VAT amount editor and the button is not inline: it is taken
            // from the string resource, 272 units starting at offset 0 and flagged ASCII-only.
            // This depends on FrameworkInitialize having set the resource pointer before any
            // template runs.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 272, true));
            System.Web.UI.WebControls.Button @__ctrl5;
            @__ctrl5 = this.@__BuildControlbtnCalculateVat();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </div>\r\n                        "));
        }
        
        /// <summary>
        /// Attaches the VAT template to the panel in the same deferred way as the general-info
        /// section: control13 runs only when the panel instantiates it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13));
        }
        
        /// <summary>
        /// VAT section, captioned "KDV Bilgileri" and 100 percent wide. ID is set before Width
        /// here, the reverse of the first group, with no effect on the result.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup @__BuildControldgVat() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.dgVat = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.GroupCaption = "KDV Bilgileri";
            @__ctrl.ID = "dgVat";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control11(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control12(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// 150-pixel description column for dgFxInfo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(150);
        }
        
        /// <summary>
        /// Label for the choice of which value should change, keyed
        /// StatementItem.ValuetoChangeAsByte like the combo box beside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbValuetoChange() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbValuetoChange = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Değişsin";
            @__ctrl.ID = "rclbValuetoChange";
            @__ctrl.UIPOPKey = "StatementItem.ValuetoChangeAsByte";
            return @__ctrl;
        }
        
        /// <summary>
        /// First option, text "Döviz Tutarı" and value "0", preselected, so the combo starts on
        /// value 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control18() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Döviz Tutarı";
            @__ctrl.Value = "0";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Second option, text "Kur" and value "1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control19() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Kur";
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third option, text "Tutar" and value "2".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control20() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Tutar";
            @__ctrl.Value = "2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds values 0, 1, 2 in that order, so each item's index equals its value: the item at
        /// index 2 has value "2". Reading the choice by index or by parsing the value gives the
        /// same number only while this order holds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Combo box bound to YEDEK7, 132 pixels wide, holding the three options. It has no
        /// AutoPostBack, so a change is seen at the next postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlrccbValuetoChange() {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCComboBox();
            this.rccbValuetoChange = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rccbValuetoChange";
            @__ctrl.UIPOPKey = "StatementItem.ValuetoChangeAsByte";
            @__ctrl.DataField = "YEDEK7";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(132);
            this.@__BuildControl__control17(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the FX/TL choice, keyed StatementItem.FXTLAsChar, the same key the enclosing
        /// dgFxInfo group carries.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbFXTL() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbFXTL = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Döviz/TL";
            @__ctrl.ID = "rclbFXTL";
            @__ctrl.UIPOPKey = "StatementItem.FXTLAsChar";
            return @__ctrl;
        }
        
        /// <summary>
        /// First FX/TL option, text "Döviz" and value "D", not preselected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control22() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Döviz";
            @__ctrl.Value = "D";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second option, text "TL" and value "T", preselected. The default is therefore T even
        /// though D comes first in the list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control23() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "TL";
            @__ctrl.Value = "T";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds D then T. Because Selected is set on T, the rendered list starts with its second
        /// radio button checked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Radio list bound to DOVTL with the two options above, no fixed width and no
        /// AutoPostBack.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCRadioButtonList @__BuildControlrccbFXTL() {
            Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rccbFXTL = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rccbFXTL";
            @__ctrl.UIPOPKey = "StatementItem.FXTLAsChar";
            @__ctrl.DataField = "DOVTL";
            this.@__BuildControl__control21(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the FX amount, keyed StatementItem.FXAmount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbFxAmount() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbFxAmount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Döviz Tutar";
            @__ctrl.ID = "rclbFxAmount";
            @__ctrl.UIPOPKey = "StatementItem.FXAmount";
            return @__ctrl;
        }
        
        /// <summary>
        /// FX amount editor bound to DOVTUT, keeping the default numeric mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcneFxAmount() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneFxAmount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneFxAmount";
            @__ctrl.UIPOPKey = "StatementItem.FXAmount";
            @__ctrl.DataField = "DOVTUT";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body of the FX section: three inline spanBox blocks, for the value-to-change
        /// combo, the FX/TL radio list and the FX amount, inside one spanContainer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <div class=\"spanContainer\">\r\n                                <div class=\"spanBox\">\r\n                                    <div class=\"inputLabel\">\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbValuetoChange();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div class=\"inputContainer\">\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlrccbValuetoChange();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </div>\r\n                                <div class=\"spanBox\">\r\n                                    <div class=\"inputLabel\">\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl3;
            @__ctrl3 = this.@__BuildControlrclbFXTL();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div class=\"inputContainer\">\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl4;
            @__ctrl4 = this.@__BuildControlrccbFXTL();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </div>\r\n                                <div class=\"spanBox\">\r\n                                    <div class=\"inputLabel\">\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl5;
            @__ctrl5 = this.@__BuildControlrclbFxAmount();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div class=\"inputContainer\">\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl6;
            @__ctrl6 = this.@__BuildControlrcneFxAmount();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </div>\r\n                            </div>\r\n                        "));
        }
        
        /// <summary>
        /// Attaches the FX template to the panel's InnerTemplate, deferring creation of the FX
        /// controls until the panel instantiates it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control16));
        }
        
        /// <summary>
        /// FX section, captioned "Döviz Bilgileri". Unlike the first two groups it carries a
        /// UIPOPKey, StatementItem.FXTLAsChar, the same key as the FX/TL label and radio list
        /// inside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup @__BuildControldgFxInfo() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.dgFxInfo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgFxInfo";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "Döviz Bilgileri";
            @__ctrl.UIPOPKey = "StatementItem.FXTLAsChar";
            this.@__BuildControl__control14(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control15(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// 150-pixel description column for dgBForm.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(150);
        }
        
        /// <summary>
        /// Label for the B form checkbox, keyed StatementItem.BFormSelectedAsChar like the checkbox
        /// and the enclosing group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbBForm() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbBForm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "B Form";
            @__ctrl.ID = "rclbBForm";
            @__ctrl.UIPOPKey = "StatementItem.BFormSelectedAsChar";
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox bound to YEDEK1, sharing the B form key. It sits in the first spanBox of its
        /// section, whose label div has an extra top margin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrccbBForm() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rccbBForm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rccbBForm";
            @__ctrl.UIPOPKey = "StatementItem.BFormSelectedAsChar";
            @__ctrl.DataField = "YEDEK1";
            // The checkbox maps its state to text: checked is stored as "E" and unchecked as "H".
            // A bound row with E shows ticked, one with H shows clear.
            @__ctrl.CheckValues = "E";
            @__ctrl.UnCheckValues = "H";
            // AutoPostBack submits the page on each toggle, so the server sees the new state
            // without waiting for a save.
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the B form account code. It is built by rcdivBFormCrrAccCode, not directly by
        /// the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbBFormCrrAccCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbBFormCrrAccCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "B Formu Cari Kodu";
            @__ctrl.ID = "rclbBFormCrrAccCode";
            @__ctrl.UIPOPKey = "StatementItem.BFormCrrAccCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Account-code editor bound to BFORMCARI_KODU, accepting at most 15 characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteBFormCrrAccCode() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteBFormCrrAccCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteBFormCrrAccCode";
            @__ctrl.UIPOPKey = "StatementItem.BFormCrrAccCode";
            @__ctrl.DataField = "BFORMCARI_KODU";
            @__ctrl.MaxLength = 15;
            return @__ctrl;
        }
        
        /// <summary>
        /// Built as a plain HtmlGenericControl div, not an RCDiv, so it carries no UIPOPKey.
        /// Because it has an ID, server code can still address the label and editor together, for
        /// example through its Visible property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlrcdivBFormCrrAccCode() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.rcdivBFormCrrAccCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "rcdivBFormCrrAccCode";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "spanBox");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <div class=\"inputLabel\">\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbBFormCrrAccCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div class=\"inputContainer\">\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl2;
            @__ctrl2 = this.@__BuildControlrcteBFormCrrAccCode();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body of the B form section: a literal spanBox with the checkbox, followed by
        /// the server-side div holding the account code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control26(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The checkbox block's inputLabel gets a 5-pixel top margin, pushing that label down
            // relative to the other label divs in the form.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <div class=\"spanContainer\">\r\n                                <div class=\"spanBox\">\r\n                                    <div class=\"inputLabel\" style=\"margin-top: 5px\">\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbBForm();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div class=\"inputContainer\">\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlrccbBForm();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </div>\r\n                                "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            @__ctrl3 = this.@__BuildControlrcdivBFormCrrAccCode();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        "));
        }
        
        /// <summary>
        /// Attaches the B form template, deferring creation of the checkbox and account-code
        /// controls until the panel instantiates it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control26));
        }
        
        /// <summary>
        /// B form section, captioned "B Formu Bilgileri" and keyed
        /// StatementItem.BFormSelectedAsChar, the key its checkbox also uses.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup @__BuildControldgBForm() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.dgBForm = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgBForm";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "B Formu Bilgileri";
            @__ctrl.UIPOPKey = "StatementItem.BFormSelectedAsChar";
            this.@__BuildControl__control24(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control25(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// 150-pixel description column for dgValue.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(150);
        }
        
        /// <summary>
        /// Label for the value start date, keyed StatementItem.ValorDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbValorDate() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbValorDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Valor Baş. Tarih";
            @__ctrl.ID = "rclbValorDate";
            @__ctrl.UIPOPKey = "StatementItem.ValorDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Date chooser bound to VALORTRH, 132 pixels wide, the first of the two date choosers in
        /// the value section.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControlrcdcValorDate() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcValorDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdcValorDate";
            @__ctrl.UIPOPKey = "StatementItem.ValorDate";
            // AutoPostBack on this control is an object, and only its ValueChanged flag is set.
            // Picking a different date submits the page; other events keep whatever the control's
            // defaults are.
            @__ctrl.AutoPostBack.ValueChanged = true;
            @__ctrl.DataField = "VALORTRH";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(132);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the value day, keyed StatementItem.ValorDay.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbValorDay() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbValorDay = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Valor Günü";
            @__ctrl.ID = "rclbValorDay";
            @__ctrl.UIPOPKey = "StatementItem.ValorDay";
            return @__ctrl;
        }
        
        /// <summary>
        /// Numeric editor for the value day, bound to VALORGUN and posting back on change, like the
        /// date chooser before it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcneValorDay() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneValorDay = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneValorDay";
            @__ctrl.UIPOPKey = "StatementItem.ValorDay";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataField = "VALORGUN";
            // UInt16 mode holds whole numbers from 0 to 65535, so a count like 30 fits while a
            // fraction such as 2.5 or a negative number has no place in that type.
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.UInt16;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the third block of the value section, with text only. It sits above
        /// rcdcAffectiveDate in the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbAffectiveDate() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbAffectiveDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Effektif Tarih";
            @__ctrl.ID = "rclbAffectiveDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second date chooser, 132 pixels wide, posting back when its value changes through the
        /// same ValueChanged flag as rcdcValorDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser @__BuildControlrcdcAffectiveDate() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcAffectiveDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdcAffectiveDate";
            @__ctrl.AutoPostBack.ValueChanged = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(132);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body of the value section: three inline spanBox blocks, for the start date, the
        /// day count and the second date, inside one spanContainer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control29(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <div class=\"spanContainer\">\r\n                                <div class=\"spanBox\">\r\n                                    <div class=\"inputLabel\">\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbValorDate();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div class=\"inputContainer\">\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl2;
            @__ctrl2 = this.@__BuildControlrcdcValorDate();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </div>\r\n                                <div class=\"spanBox\">\r\n                                    <div class=\"inputLabel\">\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl3;
            @__ctrl3 = this.@__BuildControlrclbValorDay();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div class=\"inputContainer\">\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl4;
            @__ctrl4 = this.@__BuildControlrcneValorDay();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </div>\r\n                                <div class=\"spanBox\">\r\n                                    <div class=\"inputLabel\">\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl5;
            @__ctrl5 = this.@__BuildControlrclbAffectiveDate();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div class=\"inputContainer\">\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl6;
            @__ctrl6 = this.@__BuildControlrcdcAffectiveDate();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </div>\r\n                            </div>\r\n                        "));
        }
        
        /// <summary>
        /// Attaches the value-section template to its panel for deferred creation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control28(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control29));
        }
        
        /// <summary>
        /// Value section, captioned "Valör Bilgileri", 100 percent wide, with no UIPOPKey of its
        /// own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup @__BuildControldgValue() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.dgValue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dgValue";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.GroupCaption = "Valör Bilgileri";
            this.@__BuildControl__control27(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control28(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// 150-pixel description column for dgInfo, the last of the six identical width helpers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(150);
        }
        
        /// <summary>
        /// Label for the reference field, built by rcdivReference and keyed
        /// StatementItem.Reference.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbReference() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbReference = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Referans";
            @__ctrl.ID = "rclbReference";
            @__ctrl.UIPOPKey = "StatementItem.Reference";
            return @__ctrl;
        }
        
        /// <summary>
        /// Reference editor bound to REFERANS, accepting at most 15 characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteReference() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteReference = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteReference";
            @__ctrl.UIPOPKey = "StatementItem.Reference";
            @__ctrl.DataField = "REFERANS";
            @__ctrl.MaxLength = 15;
            return @__ctrl;
        }
        
        /// <summary>
        /// First wrapper of the extra-info section: an RCDiv with class spanBox carrying the
        /// reference key, laid out like rcdivDesc1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCDiv @__BuildControlrcdivReference() {
            Dorlevel.WEB.UI.Container.RCDiv @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCDiv("rcuicont:RCDiv");
            this.rcdivReference = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "rcdivReference";
            @__ctrl.CssClass = "spanBox";
            @__ctrl.UIPOPKey = "StatementItem.Reference";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <div class=\"inputLabel\">\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbReference();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div class=\"inputContainer\">\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl2;
            @__ctrl2 = this.@__BuildControlrcteReference();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the salesman field, keyed StatementItem.Salesman.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbSalesman() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbSalesman = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Plasiyer";
            @__ctrl.ID = "rclbSalesman";
            @__ctrl.UIPOPKey = "StatementItem.Salesman";
            return @__ctrl;
        }
        
        /// <summary>
        /// Salesman editor bound to PLASIYER. At 8 characters its MaxLength is the smallest in the
        /// form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteSalesman() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteSalesman = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteSalesman";
            @__ctrl.UIPOPKey = "StatementItem.Salesman";
            @__ctrl.DataField = "PLASIYER";
            @__ctrl.MaxLength = 8;
            return @__ctrl;
        }
        
        /// <summary>
        /// Salesman wrapper, same RCDiv layout with its own key. It is the second block in the
        /// extra-info template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCDiv @__BuildControlrcdivSalesman() {
            Dorlevel.WEB.UI.Container.RCDiv @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCDiv("rcuicont:RCDiv");
            this.rcdivSalesman = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "rcdivSalesman";
            @__ctrl.CssClass = "spanBox";
            @__ctrl.UIPOPKey = "StatementItem.Salesman";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <div class=\"inputLabel\">\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbSalesman();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div class=\"inputContainer\">\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl2;
            @__ctrl2 = this.@__BuildControlrcteSalesman();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the project code, keyed StatementItem.ProjectCode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbProjectCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbProjectCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Proje Kodu";
            @__ctrl.ID = "rclbProjectCode";
            @__ctrl.UIPOPKey = "StatementItem.ProjectCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Project-code editor bound to PROJE_KODU, accepting at most 15 characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteProjectCode() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteProjectCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteProjectCode";
            @__ctrl.UIPOPKey = "StatementItem.ProjectCode";
            @__ctrl.DataField = "PROJE_KODU";
            @__ctrl.MaxLength = 15;
            return @__ctrl;
        }
        
        /// <summary>
        /// Project-code wrapper, third block of the extra-info section.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCDiv @__BuildControlrcdivProjectCode() {
            Dorlevel.WEB.UI.Container.RCDiv @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCDiv("rcuicont:RCDiv");
            this.rcdivProjectCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "rcdivProjectCode";
            @__ctrl.CssClass = "spanBox";
            @__ctrl.UIPOPKey = "StatementItem.ProjectCode";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <div class=\"inputLabel\">\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbProjectCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div class=\"inputContainer\">\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl2;
            @__ctrl2 = this.@__BuildControlrcteProjectCode();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the depot code, keyed StatementItem.DepotCode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbDepotCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbDepotCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Depo Kodu";
            @__ctrl.ID = "rclbDepotCode";
            @__ctrl.UIPOPKey = "StatementItem.DepotCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// The depot code uses a numeric editor, not a text editor, bound to DEPO_KODU.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcteDepotCode() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcteDepotCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteDepotCode";
            @__ctrl.UIPOPKey = "StatementItem.DepotCode";
            @__ctrl.DataField = "DEPO_KODU";
            // UInt32 mode holds the depot code as an unsigned 32-bit integer from 0 to 4294967295.
            // An entry such as 007 is therefore held as 7, with no leading zeros kept.
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.UInt32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Depot-code wrapper, fourth block of the extra-info section.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCDiv @__BuildControlrcdivDepotCode() {
            Dorlevel.WEB.UI.Container.RCDiv @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCDiv("rcuicont:RCDiv");
            this.rcdivDepotCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "rcdivDepotCode";
            @__ctrl.CssClass = "spanBox";
            @__ctrl.UIPOPKey = "StatementItem.DepotCode";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <div class=\"inputLabel\">\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbDepotCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div class=\"inputContainer\">\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl2;
            @__ctrl2 = this.@__BuildControlrcteDepotCode();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the first customer report code, keyed StatementItem.CustomerReportCode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbCustomerReportCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbCustomerReportCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Cari Rapor Kodu";
            @__ctrl.ID = "rclbCustomerReportCode";
            @__ctrl.UIPOPKey = "StatementItem.CustomerReportCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor bound to CRAPKOD. Unlike its neighbours it sets no MaxLength, so this code
        /// imposes no input limit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteCustomerReportCode() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteCustomerReportCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteCustomerReportCode";
            @__ctrl.UIPOPKey = "StatementItem.CustomerReportCode";
            @__ctrl.DataField = "CRAPKOD";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wrapper for the first customer report code, fifth block of the extra-info section.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCDiv @__BuildControlrcdivCustomerReportCode() {
            Dorlevel.WEB.UI.Container.RCDiv @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCDiv("rcuicont:RCDiv");
            this.rcdivCustomerReportCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "rcdivCustomerReportCode";
            @__ctrl.CssClass = "spanBox";
            @__ctrl.UIPOPKey = "StatementItem.CustomerReportCode";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <div class=\"inputLabel\">\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbCustomerReportCode();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div class=\"inputContainer\">\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl2;
            @__ctrl2 = this.@__BuildControlrcteCustomerReportCode();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the second customer report code. Its key is StatementItem.PNoteReportCode2,
        /// and the editor and wrapper use that same string, so anything matching on the key must
        /// use it rather than a CustomerReportCode-style name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbCustomerReportCode2() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbCustomerReportCode2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Cari Rapor Kodu-2";
            @__ctrl.ID = "rclbCustomerReportCode2";
            @__ctrl.UIPOPKey = "StatementItem.PNoteReportCode2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Editor bound to RAPOR_KODU2, accepting at most 15 characters and sharing the
        /// PNoteReportCode2 key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteCustomerReportCode2() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteCustomerReportCode2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteCustomerReportCode2";
            @__ctrl.UIPOPKey = "StatementItem.PNoteReportCode2";
            @__ctrl.DataField = "RAPOR_KODU2";
            @__ctrl.MaxLength = 15;
            return @__ctrl;
        }
        
        /// <summary>
        /// Wrapper for the second report code, sixth block of the extra-info section.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCDiv @__BuildControlrcdivCustomerReportCode2() {
            Dorlevel.WEB.UI.Container.RCDiv @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCDiv("rcuicont:RCDiv");
            this.rcdivCustomerReportCode2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "rcdivCustomerReportCode2";
            @__ctrl.CssClass = "spanBox";
            @__ctrl.UIPOPKey = "StatementItem.PNoteReportCode2";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <div class=\"inputLabel\">\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbCustomerReportCode2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div class=\"inputContainer\">\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl2;
            @__ctrl2 = this.@__BuildControlrcteCustomerReportCode2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the branch checkbox, keyed StatementItem.IsBranchDifferentAsChar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbIsBranchDifferent() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbIsBranchDifferent = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Şube Girilecek";
            @__ctrl.ID = "rclbIsBranchDifferent";
            @__ctrl.UIPOPKey = "StatementItem.IsBranchDifferentAsChar";
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox bound to SUBEGIRILECEK. Like rccbBForm it stores "E" when checked and "H" when
        /// unchecked, and it posts back on each toggle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCCheckBox @__BuildControlrccbIsBranchDifferent() {
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCCheckBox();
            this.rccbIsBranchDifferent = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rccbIsBranchDifferent";
            @__ctrl.UIPOPKey = "StatementItem.IsBranchDifferentAsChar";
            @__ctrl.DataField = "SUBEGIRILECEK";
            @__ctrl.CheckValues = "E";
            @__ctrl.UnCheckValues = "H";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Wrapper for the branch checkbox, seventh block of the extra-info section. It is placed
        /// directly before the branch-id wrapper.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCDiv @__BuildControlrcdivIsBranchDifferent() {
            Dorlevel.WEB.UI.Container.RCDiv @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCDiv("rcuicont:RCDiv");
            this.rcdivIsBranchDifferent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "rcdivIsBranchDifferent";
            @__ctrl.CssClass = "spanBox";
            @__ctrl.UIPOPKey = "StatementItem.IsBranchDifferentAsChar";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <div class=\"inputLabel\">\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbIsBranchDifferent();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div class=\"inputContainer\">\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCCheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlrccbIsBranchDifferent();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the branch id, keyed StatementItem.NewBranchId.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbNewBranchId() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbNewBranchId = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Şube Kodu";
            @__ctrl.ID = "rclbNewBranchId";
            @__ctrl.UIPOPKey = "StatementItem.NewBranchId";
            return @__ctrl;
        }
        
        /// <summary>
        /// Branch-id editor bound to YEDEK9 in UInt32 mode, so it holds a whole number from 0 to
        /// 4294967295.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit @__BuildControlrcneNewBranchId() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneNewBranchId = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneNewBranchId";
            @__ctrl.UIPOPKey = "StatementItem.NewBranchId";
            @__ctrl.DataField = "YEDEK9";
            @__ctrl.DataMode = Infragistics.WebUI.WebDataInput.NumericDataMode.UInt32;
            return @__ctrl;
        }
        
        /// <summary>
        /// Wrapper for the branch id. Being an RCDiv with its own ID and key, it can be addressed
        /// separately from the checkbox block before it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCDiv @__BuildControlrcdivNewBranchId() {
            Dorlevel.WEB.UI.Container.RCDiv @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCDiv("rcuicont:RCDiv");
            this.rcdivNewBranchId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "rcdivNewBranchId";
            @__ctrl.CssClass = "spanBox";
            @__ctrl.UIPOPKey = "StatementItem.NewBranchId";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <div class=\"inputLabel\">\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbNewBranchId();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div class=\"inputContainer\">\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl2;
            @__ctrl2 = this.@__BuildControlrcneNewBranchId();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the second description line, keyed StatementItem.Description2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbDesc2() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbDesc2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Açıklama 2";
            @__ctrl.ID = "rclbDesc2";
            @__ctrl.UIPOPKey = "StatementItem.Description2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second description editor, built with the same raw 500-pixel style attribute as Desc1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteDesc2() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteDesc2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteDesc2";
            @__ctrl.UIPOPKey = "StatementItem.Description2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 500px");
            // Bound to ACIKLAMA2 with a 50-character limit, matching the other description
            // editors.
            @__ctrl.DataField = "ACIKLAMA2";
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        /// <summary>
        /// Wrapper for the second description line, ninth block of the extra-info section.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCDiv @__BuildControlrcdivDesc2() {
            Dorlevel.WEB.UI.Container.RCDiv @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCDiv("rcuicont:RCDiv");
            this.rcdivDesc2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "rcdivDesc2";
            @__ctrl.CssClass = "spanBox";
            @__ctrl.UIPOPKey = "StatementItem.Description2";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <div class=\"inputLabel\">\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbDesc2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div class=\"inputContainer\">\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl2;
            @__ctrl2 = this.@__BuildControlrcteDesc2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the third description line, keyed StatementItem.Description3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbDesc3() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbDesc3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Açıklama 3";
            @__ctrl.ID = "rclbDesc3";
            @__ctrl.UIPOPKey = "StatementItem.Description3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third description editor, 500 pixels wide through a raw style attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteDesc3() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteDesc3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteDesc3";
            @__ctrl.UIPOPKey = "StatementItem.Description3";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 500px");
            // Bound to ACIKLAMA3 with a 50-character limit.
            @__ctrl.DataField = "ACIKLAMA3";
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        /// <summary>
        /// Wrapper for the third description line, tenth block of the extra-info section.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCDiv @__BuildControlrcdivDesc3() {
            Dorlevel.WEB.UI.Container.RCDiv @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCDiv("rcuicont:RCDiv");
            this.rcdivDesc3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "rcdivDesc3";
            @__ctrl.CssClass = "spanBox";
            @__ctrl.UIPOPKey = "StatementItem.Description3";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <div class=\"inputLabel\">\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbDesc3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div class=\"inputContainer\">\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl2;
            @__ctrl2 = this.@__BuildControlrcteDesc3();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the fourth description line, keyed StatementItem.Description4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbDesc4() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbDesc4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Açıklama 4";
            @__ctrl.ID = "rclbDesc4";
            @__ctrl.UIPOPKey = "StatementItem.Description4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth description editor, styled like the other three.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteDesc4() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteDesc4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteDesc4";
            @__ctrl.UIPOPKey = "StatementItem.Description4";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 500px");
            // Bound to ACIKLAMA4 with a 50-character limit, the last of the four description
            // columns.
            @__ctrl.DataField = "ACIKLAMA4";
            @__ctrl.MaxLength = 50;
            return @__ctrl;
        }
        
        /// <summary>
        /// Wrapper for the fourth description line, the last of the eleven wrappers in the
        /// extra-info section.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCDiv @__BuildControlrcdivDesc4() {
            Dorlevel.WEB.UI.Container.RCDiv @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCDiv("rcuicont:RCDiv");
            this.rcdivDesc4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "rcdivDesc4";
            @__ctrl.CssClass = "spanBox";
            @__ctrl.UIPOPKey = "StatementItem.Description4";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <div class=\"inputLabel\">\r\n                                        "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbDesc4();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div class=\"inputContainer\">\r\n                                        "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl2;
            @__ctrl2 = this.@__BuildControlrcteDesc4();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body of the extra-info section. It places eleven RCDiv wrappers, from reference
        /// through Desc4, in one spanContainer separated by whitespace literals. Their order here
        /// is their order on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <div class=\"spanContainer\">\r\n                                "));
            Dorlevel.WEB.UI.Container.RCDiv @__ctrl1;
            @__ctrl1 = this.@__BuildControlrcdivReference();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            Dorlevel.WEB.UI.Container.RCDiv @__ctrl2;
            @__ctrl2 = this.@__BuildControlrcdivSalesman();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            Dorlevel.WEB.UI.Container.RCDiv @__ctrl3;
            @__ctrl3 = this.@__BuildControlrcdivProjectCode();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            Dorlevel.WEB.UI.Container.RCDiv @__ctrl4;
            @__ctrl4 = this.@__BuildControlrcdivDepotCode();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            Dorlevel.WEB.UI.Container.RCDiv @__ctrl5;
            @__ctrl5 = this.@__BuildControlrcdivCustomerReportCode();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            Dorlevel.WEB.UI.Container.RCDiv @__ctrl6;
            @__ctrl6 = this.@__BuildControlrcdivCustomerReportCode2();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            Dorlevel.WEB.UI.Container.RCDiv @__ctrl7;
            @__ctrl7 = this.@__BuildControlrcdivIsBranchDifferent();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            Dorlevel.WEB.UI.Container.RCDiv @__ctrl8;
            @__ctrl8 = this.@__BuildControlrcdivNewBranchId();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            Dorlevel.WEB.UI.Container.RCDiv @__ctrl9;
            @__ctrl9 = this.@__BuildControlrcdivDesc2();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            Dorlevel.WEB.UI.Container.RCDiv @__ctrl10;
            @__ctrl10 = this.@__BuildControlrcdivDesc3();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            Dorlevel.WEB.UI.Container.RCDiv @__ctrl11;
            @__ctrl11 = this.@__BuildControlrcdivDesc4();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        "));
        }
        
        /// <summary>
        /// Attaches the extra-info template to its panel for deferred creation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control32));
        }
        
        /// <summary>
        /// Extra-info section, captioned "Ek Bilgiler", the last of the six DGroup sections
        /// BuildControlTree adds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup @__BuildControldgInfo() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.dgInfo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.GroupCaption = "Ek Bilgiler";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ID = "dgInfo";
            this.@__BuildControl__control30(@__ctrl.DescriptionCellStyle);
            this.@__BuildControl__control31(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Arrow image for the withholding header, whose ID the extender names as its
        /// ImageControlID. Its initial URL, collapse.gif, is the extender's CollapsedImage, which
        /// agrees with the panel starting collapsed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControlimgStopajExpColapse() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.imgStopajExpColapse = @__ctrl;
            // After the skin, a raw style adds a 2-pixel right margin between the arrow and the
            // header label.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgStopajExpColapse";
            @__ctrl.ImageUrl = "~/NImages/collapse.gif";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin-right: 2px");
            return @__ctrl;
        }
        
        /// <summary>
        /// Header label for the withholding region, 90 percent wide with CSS class Header3. The
        /// extender names it as both CollapseControlID and ExpandControlID, so clicking it toggles
        /// the panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbShowWithholding() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbShowWithholding = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbShowWithholding";
            @__ctrl.Text = "Stopaj Bilgileri";
            @__ctrl.CssClass = "Header3";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(90, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// The one cell of the withholding header row, left-aligned, holding the arrow image
        /// followed by the header label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control34() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Image @__ctrl1;
            @__ctrl1 = this.@__BuildControlimgStopajExpColapse();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl2;
            @__ctrl2 = this.@__BuildControlrclbShowWithholding();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds that single cell to the row's Cells collection, passed in and filled in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control33(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control34();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Header row of the withholding region, built as a plain HtmlTableRow with no UIPOPKey,
        /// unlike the three export rows, which are RCHtmlTableRow instances keyed to the export
        /// reference.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrWithholding() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trWithholding = @__ctrl;
            @__ctrl.ID = "trWithholding";
            this.@__BuildControl__control33(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Configures the withholding region's collapsible behaviour. The panel is found as
        /// pnlWithholding, clicks on rclbShowWithholding both collapse and expand it, and the arrow
        /// in imgStopajExpColapse swaps between expand.gif and collapse.gif.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CollapsiblePanelExtender @__BuildControlpnlExtenderWithholding() {
            AjaxControlToolkit.CollapsiblePanelExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CollapsiblePanelExtender();
            this.pnlExtenderWithholding = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlExtenderWithholding";
            // TargetControlID and the other control IDs are plain strings resolved at run time.
            // Renaming pnlWithholding, rclbShowWithholding or imgStopajExpColapse requires
            // changing the matching string here.
            @__ctrl.TargetControlID = "pnlWithholding";
            @__ctrl.CollapseControlID = "rclbShowWithholding";
            @__ctrl.ExpandControlID = "rclbShowWithholding";
            @__ctrl.CollapsedText = "Stopaj Bilgileri";
            @__ctrl.ExpandedText = "Stopaj Bilgileri";
            // With CollapsedSize 0 and Collapsed true, the region starts fully closed, with zero
            // height, until the header label is clicked.
            @__ctrl.CollapsedSize = 0;
            @__ctrl.Collapsed = true;
            @__ctrl.ImageControlID = "imgStopajExpColapse";
            @__ctrl.ExpandedImage = "~/NImages/expand.gif";
            @__ctrl.CollapsedImage = "~/NImages/collapse.gif";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a nusercontrols_nptemelset_common_withholdingentry_ascx instance, stores it in
        /// we, and sets its ID and two data-field properties, StopajAmountDataField to YEDEK4 and
        /// SSDFAmountDataField to YEDEK5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private nusercontrols_nptemelset_common_withholdingentry_ascx @__BuildControlwe() {
            nusercontrols_nptemelset_common_withholdingentry_ascx @__ctrl;
            @__ctrl = new nusercontrols_nptemelset_common_withholdingentry_ascx();
            this.we = @__ctrl;
            // InitializeAsUserControl attaches this page and runs the new instance's own
            // initialization. It comes before the ID and data-field settings, as for a user
            // control declared in markup.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "we";
            @__ctrl.StopajAmountDataField = "YEDEK4";
            @__ctrl.SSDFAmountDataField = "YEDEK5";
            return @__ctrl;
        }
        
        /// <summary>
        /// The collapsible withholding panel, 98 percent wide, holding a table with the control
        /// from we in its single cell. Its ID has to stay pnlWithholding, the string the extender
        /// targets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlWithholding() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlWithholding = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlWithholding";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(98, System.Web.UI.WebControls.UnitType.Percentage);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <table width=\"98%\">\r\n                        <tr>\r\n                            <td align=\"left\">\r\n                                "));
            nusercontrols_nptemelset_common_withholdingentry_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlwe();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Arrow image for the export header, starting on collapse.gif to match the export
        /// extender's collapsed start, with the same 2-pixel right margin as the withholding arrow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControlimgExportExpColapse() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.imgExportExpColapse = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgExportExpColapse";
            @__ctrl.ImageUrl = "~/NImages/collapse.gif";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin-right: 2px");
            return @__ctrl;
        }
        
        /// <summary>
        /// Header label for the export region, 90 percent wide with CSS class Header3. It is the
        /// toggle control for pnlExtenderExport.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbShowExport() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbShowExport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbShowExport";
            @__ctrl.Text = "İhracat Bilgileri";
            @__ctrl.CssClass = "Header3";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(90, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// The one left-aligned cell of the first export row, holding the export arrow and header
        /// label in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control36() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Align = "left";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Image @__ctrl1;
            @__ctrl1 = this.@__BuildControlimgExportExpColapse();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl2;
            @__ctrl2 = this.@__BuildControlrclbShowExport();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds that cell to the first export row's Cells collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control35(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control36();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// First export row, an RCHtmlTableRow keyed StatementItem.ExportRefID. It is the same key
        /// carried by the other two export rows and by the reference-number block, so all of them
        /// share it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow @__BuildControltrExport1() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.trExport1 = @__ctrl;
            @__ctrl.ID = "trExport1";
            @__ctrl.UIPOPKey = "StatementItem.ExportRefID";
            this.@__BuildControl__control35(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Collapsible behaviour for the export region, set up like the withholding extender. It
        /// targets pnlExport, toggles on rclbShowExport and swaps the arrow in imgExportExpColapse,
        /// starting collapsed with zero height.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CollapsiblePanelExtender @__BuildControlpnlExtenderExport() {
            AjaxControlToolkit.CollapsiblePanelExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CollapsiblePanelExtender();
            this.pnlExtenderExport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlExtenderExport";
            @__ctrl.TargetControlID = "pnlExport";
            @__ctrl.CollapseControlID = "rclbShowExport";
            @__ctrl.ExpandControlID = "rclbShowExport";
            @__ctrl.CollapsedText = "İhracat Bilgileri";
            @__ctrl.ExpandedText = "İhracat Bilgileri";
            @__ctrl.CollapsedSize = 0;
            @__ctrl.Collapsed = true;
            @__ctrl.ImageControlID = "imgExportExpColapse";
            @__ctrl.ExpandedImage = "~/NImages/expand.gif";
            @__ctrl.CollapsedImage = "~/NImages/collapse.gif";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell of the second export row. It holds only the extender, so the extender sits in its
        /// own row between the header row and the panel row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control38() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            AjaxControlToolkit.CollapsiblePanelExtender @__ctrl1;
            @__ctrl1 = this.@__BuildControlpnlExtenderExport();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the extender cell to the second export row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control37(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Second export row, keyed StatementItem.ExportRefID like the other two export rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow @__BuildControltrExport2() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.trExport2 = @__ctrl;
            @__ctrl.ID = "trExport2";
            @__ctrl.UIPOPKey = "StatementItem.ExportRefID";
            this.@__BuildControl__control37(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the export reference number, keyed StatementItem.ExportRefID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbExportRefID() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbExportRefID = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbExportRefID";
            @__ctrl.Text = "İhracat Ref. No";
            @__ctrl.UIPOPKey = "StatementItem.ExportRefID";
            return @__ctrl;
        }
        
        /// <summary>
        /// Export reference editor bound to EXPORTREFNO, accepting at most 20 characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCTextEdit @__BuildControlrcteExportRefID() {
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCTextEdit();
            this.rcteExportRefID = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcteExportRefID";
            @__ctrl.UIPOPKey = "StatementItem.ExportRefID";
            @__ctrl.DataField = "EXPORTREFNO";
            @__ctrl.MaxLength = 20;
            return @__ctrl;
        }
        
        /// <summary>
        /// Wrapper for the export reference: a spanBox RCDiv keyed like the export rows. Unlike the
        /// wrappers in the DGroup sections, it does not set TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCDiv @__BuildControlrcdivExportRefID() {
            Dorlevel.WEB.UI.Container.RCDiv @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCDiv("rcuicont:RCDiv");
            this.rcdivExportRefID = @__ctrl;
            @__ctrl.ID = "rcdivExportRefID";
            @__ctrl.CssClass = "spanBox";
            @__ctrl.UIPOPKey = "StatementItem.ExportRefID";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <div class=\"inputLabel\">\r\n                                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbExportRefID();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </div>\r\n                            <div class=\"inputContainer\">\r\n                                "));
            Dorlevel.WEB.UI.Editors.RCTextEdit @__ctrl2;
            @__ctrl2 = this.@__BuildControlrcteExportRefID();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                \r\n                            </div>\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the export expense type, keyed StatementItem.ExpenseTypeAsByte.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel @__BuildControlrclbExportExpenseType() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbExportExpenseType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbExportExpenseType";
            @__ctrl.Text = "İhracat Tipi";
            @__ctrl.UIPOPKey = "StatementItem.ExpenseTypeAsByte";
            return @__ctrl;
        }
        
        /// <summary>
        /// First expense-type option, text "Yok" and value "0", preselected, so a new entry starts
        /// on 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control42() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Yok";
            @__ctrl.Value = "0";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Second option, value "1". Each following option raises the value by one, and the number
        /// in its text matches its value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control43() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "1 - Mal Bedeli";
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control44() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "2 - Gümrük Vergisi";
            @__ctrl.Value = "2";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control45() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "3 - Komisyon";
            @__ctrl.Value = "3";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control46() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "4 - Sigorta";
            @__ctrl.Value = "4";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control47() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "5 - Yurt İçi Nakliye";
            @__ctrl.Value = "5";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control48() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "6 - Yurt Dışı Nakliye";
            @__ctrl.Value = "6";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control49() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "7 - Ordino";
            @__ctrl.Value = "7";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control50() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "8 - Fonlar";
            @__ctrl.Value = "8";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control51() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "9 - Ardiye";
            @__ctrl.Value = "9";
            return @__ctrl;
        }
        
        /// <summary>
        /// Option with value "10". From here the option texts use a number-hyphen prefix without
        /// the spaces seen in the first nine.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control52() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "10-Yükleme/Boşaltma";
            @__ctrl.Value = "10";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control53() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "11-Mesai";
            @__ctrl.Value = "11";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control54() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "12-Yolluk";
            @__ctrl.Value = "12";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control55() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "13- Diğer-1";
            @__ctrl.Value = "13";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control56() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "14- Diğer-2";
            @__ctrl.Value = "14";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control57() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "15- Diğer-3";
            @__ctrl.Value = "15";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control58() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "16- Diğer-4";
            @__ctrl.Value = "16";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control59() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "17- Diğer-5";
            @__ctrl.Value = "17";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control60() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "18- Diğer-6";
            @__ctrl.Value = "18";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control61() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "19- Diğer-7";
            @__ctrl.Value = "19";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control62() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "20- Diğer-8";
            @__ctrl.Value = "20";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control63() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "21- Diğer-9";
            @__ctrl.Value = "21";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control64() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "22- Diğer-10";
            @__ctrl.Value = "22";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control65() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "23- Diğer-11";
            @__ctrl.Value = "23";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control66() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "24- Diğer-12";
            @__ctrl.Value = "24";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control67() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "25- Diğer-13";
            @__ctrl.Value = "25";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control68() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "26- Diğer-14";
            @__ctrl.Value = "26";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control69() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "27- Diğer-15";
            @__ctrl.Value = "27";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds 28 options with values "0" through "27" in ascending order, so each item's index
        /// equals its value: index 10 holds "10" and index 27 holds "27". Reordering the calls
        /// would break that match.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control41(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control44();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control45();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.ListItem @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control46();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.ListItem @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control47();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.ListItem @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control48();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.ListItem @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control49();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.ListItem @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control50();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.ListItem @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control51();
            @__ctrl.Add(@__ctrl10);
            System.Web.UI.WebControls.ListItem @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control52();
            @__ctrl.Add(@__ctrl11);
            System.Web.UI.WebControls.ListItem @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control53();
            @__ctrl.Add(@__ctrl12);
            System.Web.UI.WebControls.ListItem @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control54();
            @__ctrl.Add(@__ctrl13);
            System.Web.UI.WebControls.ListItem @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control55();
            @__ctrl.Add(@__ctrl14);
            System.Web.UI.WebControls.ListItem @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control56();
            @__ctrl.Add(@__ctrl15);
            System.Web.UI.WebControls.ListItem @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control57();
            @__ctrl.Add(@__ctrl16);
            System.Web.UI.WebControls.ListItem @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control58();
            @__ctrl.Add(@__ctrl17);
            System.Web.UI.WebControls.ListItem @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control59();
            @__ctrl.Add(@__ctrl18);
            System.Web.UI.WebControls.ListItem @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control60();
            @__ctrl.Add(@__ctrl19);
            System.Web.UI.WebControls.ListItem @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control61();
            @__ctrl.Add(@__ctrl20);
            System.Web.UI.WebControls.ListItem @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control62();
            @__ctrl.Add(@__ctrl21);
            System.Web.UI.WebControls.ListItem @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control63();
            @__ctrl.Add(@__ctrl22);
            System.Web.UI.WebControls.ListItem @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control64();
            @__ctrl.Add(@__ctrl23);
            System.Web.UI.WebControls.ListItem @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control65();
            @__ctrl.Add(@__ctrl24);
            System.Web.UI.WebControls.ListItem @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control66();
            @__ctrl.Add(@__ctrl25);
            System.Web.UI.WebControls.ListItem @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control67();
            @__ctrl.Add(@__ctrl26);
            System.Web.UI.WebControls.ListItem @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control68();
            @__ctrl.Add(@__ctrl27);
            System.Web.UI.WebControls.ListItem @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control69();
            @__ctrl.Add(@__ctrl28);
        }
        
        /// <summary>
        /// Combo box for the expense type, bound to EXEXPENSETYPE, 132 pixels wide, filled with the
        /// 28 options. It has no AutoPostBack.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCComboBox @__BuildControlrccbExportExpenseType() {
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCComboBox();
            this.rccbExportExpenseType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rccbExportExpenseType";
            @__ctrl.UIPOPKey = "StatementItem.ExpenseTypeAsByte";
            @__ctrl.DataField = "EXEXPENSETYPE";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(132);
            this.@__BuildControl__control41(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wrapper for the expense type, a spanBox RCDiv keyed StatementItem.ExpenseTypeAsByte,
        /// placed after the reference-number block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCDiv @__BuildControlrcdivExportExpenseType() {
            Dorlevel.WEB.UI.Container.RCDiv @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCDiv("rcuicont:RCDiv");
            this.rcdivExportExpenseType = @__ctrl;
            @__ctrl.ID = "rcdivExportExpenseType";
            @__ctrl.CssClass = "spanBox";
            @__ctrl.UIPOPKey = "StatementItem.ExpenseTypeAsByte";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <div class=\"inputLabel\">\r\n                                "));
            Dorlevel.WEB.UI.RCLabel @__ctrl1;
            @__ctrl1 = this.@__BuildControlrclbExportExpenseType();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </div>\r\n                            <div class=\"inputContainer\">\r\n                                "));
            Dorlevel.WEB.UI.Editors.RCComboBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlrccbExportExpenseType();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The collapsible export panel, 98 percent wide, holding the reference and expense-type
        /// blocks in one spanContainer. Its ID has to stay pnlExport, the string the export
        /// extender targets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlExport() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlExport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlExport";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(98, System.Web.UI.WebControls.UnitType.Percentage);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"spanContainer\">\r\n                        "));
            Dorlevel.WEB.UI.Container.RCDiv @__ctrl1;
            @__ctrl1 = this.@__BuildControlrcdivExportRefID();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            Dorlevel.WEB.UI.Container.RCDiv @__ctrl2;
            @__ctrl2 = this.@__BuildControlrcdivExportExpenseType();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell of the third export row, holding the export panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control40() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Panel @__ctrl1;
            @__ctrl1 = this.@__BuildControlpnlExport();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the panel cell to the third export row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control40();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Third export row, keyed StatementItem.ExportRefID. It carries the panel itself, below
        /// the header row and the extender row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCHtmlTableRow @__BuildControltrExport3() {
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCHtmlTableRow();
            this.trExport3 = @__ctrl;
            @__ctrl.ID = "trExport3";
            @__ctrl.UIPOPKey = "StatementItem.ExportRefID";
            this.@__BuildControl__control39(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the top level of the tree in page order: the two callback helpers and the
        /// language extender, then a 98 percent table whose rows hold the hidden labels, the six
        /// DGroup sections, the withholding header, extender and panel, and the three export rows.
        /// The literals carry the table markup between controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.nusercontrols_nptemelset_statement_statementitem_ascx @__ctrl) {
            Dorlevel.WEB.RCCallBackHelper @__ctrl1;
            @__ctrl1 = this.@__BuildControlrccbhWithholding();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The parser accessor is taken only after the first helper is built. Building a child
            // does not touch this control's collection; the AddParsedSubObject calls alone fix the
            // order of children.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            Dorlevel.WEB.RCCallBackHelper @__ctrl2;
            @__ctrl2 = this.@__BuildControlrccbhExport();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl3;
            @__ctrl3 = this.@__BuildControllangBagEx();
            @__parser.AddParsedSubObject(@__ctrl3);
            // This literal opens the outer div, the table, and the first row and cell. The
            // matching closing tags arrive in the final literal, so the literals have to be
            // changed together.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<div>\r\n    <table width=\"98%\">\r\n        <tr>\r\n            <td>\r\n                "));
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl4;
            @__ctrl4 = this.@__BuildControlrcdblIncKeyNo();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl5;
            @__ctrl5 = this.@__BuildControlrcdblSerialNo();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            Dorlevel.WEB.UI.Common.RCDBLabel @__ctrl6;
            @__ctrl6 = this.@__BuildControlrcdblStatementId();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            Dorlevel.WEB.UI.Common.DGroup @__ctrl7;
            @__ctrl7 = this.@__BuildControldgrpGeneralInfo();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            Dorlevel.WEB.UI.Common.DGroup @__ctrl8;
            @__ctrl8 = this.@__BuildControldgVat();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            Dorlevel.WEB.UI.Common.DGroup @__ctrl9;
            @__ctrl9 = this.@__BuildControldgFxInfo();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            Dorlevel.WEB.UI.Common.DGroup @__ctrl10;
            @__ctrl10 = this.@__BuildControldgBForm();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            Dorlevel.WEB.UI.Common.DGroup @__ctrl11;
            @__ctrl11 = this.@__BuildControldgValue();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            Dorlevel.WEB.UI.Common.DGroup @__ctrl12;
            @__ctrl12 = this.@__BuildControldgInfo();
            @__parser.AddParsedSubObject(@__ctrl12);
            // The withholding header row is added as a control rather than written as literal
            // text, so it exists on the server as trWithholding between the extra-info row and the
            // extender row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        "));
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl13;
            @__ctrl13 = this.@__BuildControltrWithholding();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <tr>\r\n            <td>\r\n                "));
            AjaxControlToolkit.CollapsiblePanelExtender @__ctrl14;
            @__ctrl14 = this.@__BuildControlpnlExtenderWithholding();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            System.Web.UI.WebControls.Panel @__ctrl15;
            @__ctrl15 = this.@__BuildControlpnlWithholding();
            @__parser.AddParsedSubObject(@__ctrl15);
            // The three export rows follow in order: header row, extender row, panel row. The
            // extender is added before the panel it targets, and it finds the panel by ID, not by
            // position.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        "));
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl16;
            @__ctrl16 = this.@__BuildControltrExport1();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl17;
            @__ctrl17 = this.@__BuildControltrExport2();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            Dorlevel.WEB.UI.Container.RCHtmlTableRow @__ctrl18;
            @__ctrl18 = this.@__BuildControltrExport3();
            @__parser.AddParsedSubObject(@__ctrl18);
            // The closing literal ends the table and the outer div opened in the literal after the
            // language extender.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n    </table>\r\n</div>\r\n"));
        }
        
        /// <summary>
        /// Initializes this control when the framework calls it. The base implementation runs
        /// first; then the cached string resource is installed with SetStringResourcePointer, and
        /// only after that is the tree built, because the VAT template's resource-based literal
        /// reads from that resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The static __stringResource was filled by the first constructor, so by this point it
            // holds the shared resource object.
            this.SetStringResourcePointer(global::ASP.nusercontrols_nptemelset_statement_statementitem_ascx.@__stringResource, 0);
            // Passing this makes the control both the builder and the parent that receives the
            // top-level children.
            this.@__BuildControlTree(this);
        }
    }
}
