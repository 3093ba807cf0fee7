/*
 * Builds the voucher entry user control's child controls at run time, starting from
 * FrameworkInitialize, which points the control at a cached string resource and then calls
 * __BuildControlTree. That root adds a LanguageBagExtender and an UpdatePanel, and most of what
 * follows lives inside templates, so it is created later, when the panel and its nested containers
 * instantiate them. Inside the templates a page-part viewer holds two views: a general view with
 * hidden labels, info displays and an eight-row table of voucher editors, and a detail view with
 * three info displays and the VI items control. The __BuildControl methods create controls, assign
 * named ones to fields of the same name, set their properties and nest children through
 * AddParsedSubObject in markup order. Some literal markup is cut from the cached resource by
 * offset and length, so the resource pointer must be set before any template runs.
 */
namespace ASP {
    using Dorlevel.WEB.UI.Editors;
    using Dorlevel.WEB.UI.Common;
    using System.Web.UI.WebControls;
    using Dorlevel.WEB.UI.Container;
    using System.Web.UI.HtmlControls;
    using System.Web.UI;
    
    
    /// <summary>
    /// Fills the control fields such as LangBag, rcmcVoucher, VI and the table rows, which it
    /// inherits from NUserControls_NPTemelSet_Accounting_VoucherEntry because none are declared
    /// here. It also subscribes that type's handlers, such as Voucher_SelectedIndexChanged and
    /// GetLastVoucherCode_Click, to events of the controls it creates.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class nusercontrols_nptemelset_accounting_voucherentry_ascx : global::NUserControls_NPTemelSet_Accounting_VoucherEntry {
        
        /// <summary>
        /// Static, so it is shared by every instance of this control type in the application
        /// domain; it turns true once the first constructed instance has cached the string
        /// resource.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Static holder for the value returned by ReadStringResource. FrameworkInitialize hands it
        /// to SetStringResourcePointer, and CreateResourceBasedLiteralControl later cuts literal
        /// markup out of it by offset and length.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Sets the virtual path and, on the first construction only, reads the string resource
        /// into the static cache. Later instances see __initialized already true and reuse the
        /// cached value instead of reading it again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public nusercontrols_nptemelset_accounting_voucherentry_ascx() {
            // The app-relative path ties this instance to its .ascx file; ASP.NET resolves ~ URLs
            // for this control against it, such as the ImageUrl set on imgbtnGetLastVoucherCode.
            this.AppRelativeVirtualPath = "~/NUserControls/NPTemelSet/Accounting/VoucherEntry.ascx";
            if ((global::ASP.nusercontrols_nptemelset_accounting_voucherentry_ascx.__initialized == false)) {
                // Reading the resource here, in the constructor, ensures the static value exists
                // before FrameworkInitialize passes it to SetStringResourcePointer.
                global::ASP.nusercontrols_nptemelset_accounting_voucherentry_ascx.__stringResource = this.ReadStringResource();
                global::ASP.nusercontrols_nptemelset_accounting_voucherentry_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Creates the LanguageBagExtender and stores it in LangBag. __BuildControlTree adds it as
        /// the first child of this control, outside any template, so it exists as soon as the tree
        /// is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.LanguageBagExtender __BuildControlLangBag() {
            Dorlevel.WEB.UI.LanguageBagExtender @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.LanguageBagExtender();
            this.LangBag = @__ctrl;
            @__ctrl.ID = "LangBag";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a hidden RCLabel. ApplyStyleSheetSkin runs first, so the style attribute and ID
        /// set afterwards take precedence over anything the page's stylesheet theme supplies.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbLastVoucherDate() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbLastVoucherDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The inline display:none keeps the label in the rendered markup but out of view; HTML
            // attribute names are case-insensitive, so the capitalised key still acts as the style
            // attribute.
            @__ctrl.Attributes.SetAttribute("Style", "display: none;");
            @__ctrl.ID = "rclbLastVoucherDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second hidden RCLabel, built the same way as rclbLastVoucherDate and added right after
        /// it at the top of PVVoucherGeneral.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbLastVoucherCode() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbLastVoucherCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Attributes.SetAttribute("Style", "display: none;");
            @__ctrl.ID = "rclbLastVoucherCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Configures the DescriptionCellStyle object that rcdgVoucherMaster already owns, rather
        /// than creating a new one. Its 150 px width matches the inline width of the first cell in
        /// the month code row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Creates an InfoDisplay user control in value mode and stores it in LastVoucherCode.
        /// InitializeAsUserControl attaches it to the page before any of its properties are set.
        /// The style strings give it an 80 px caption and a 100 px right-aligned value, each with 5
        /// px padding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private nusercontrols_npcommon_infodisplay_ascx __BuildControlLastVoucherCode() {
            nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            @__ctrl = new nusercontrols_npcommon_infodisplay_ascx();
            this.LastVoucherCode = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "LastVoucherCode";
            @__ctrl.DisplayType = NUserControls_NPCommon_InfoDisplay.DisplayTypes.Value;
            @__ctrl.CaptionStyle = "width: 80px; padding: 5px;";
            @__ctrl.ValueStyle = "width: 100px; text-align: right; padding: 5px;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second InfoDisplay, added in __control6 right after LastVoucherCode. It has the same
        /// value mode, 80 px caption width and 100 px right-aligned value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private nusercontrols_npcommon_infodisplay_ascx __BuildControlLastVoucherDate() {
            nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            @__ctrl = new nusercontrols_npcommon_infodisplay_ascx();
            this.LastVoucherDate = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "LastVoucherDate";
            @__ctrl.DisplayType = NUserControls_NPCommon_InfoDisplay.DisplayTypes.Value;
            @__ctrl.CaptionStyle = "width: 80px;padding: 5px;";
            @__ctrl.ValueStyle = "width: 100px; text-align: right; padding: 5px;";
            return @__ctrl;
        }
        
        /// <summary>
        /// InfoDisplay that becomes the single child control of trIDJournalItemNo's one cell. It
        /// uses the same value mode and style strings as LastVoucherCode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private nusercontrols_npcommon_infodisplay_ascx __BuildControlIDJournalItemNo() {
            nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            @__ctrl = new nusercontrols_npcommon_infodisplay_ascx();
            this.IDJournalItemNo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "IDJournalItemNo";
            @__ctrl.DisplayType = NUserControls_NPCommon_InfoDisplay.DisplayTypes.Value;
            @__ctrl.CaptionStyle = "width: 80px; padding: 5px;";
            @__ctrl.ValueStyle = "width: 100px; text-align: right; padding: 5px;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a td whose children, in order, are a whitespace literal, the IDJournalItemNo
        /// display and another whitespace literal. The literals only reproduce indentation, so
        /// dropping them changes the whitespace in the output and nothing else.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            nusercontrols_npcommon_infodisplay_ascx __ctrl1;
            __ctrl1 = this.__BuildControlIDJournalItemNo();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row's existing Cells collection with its one cell instead of returning a new
        /// collection, so the caller passes in trIDJournalItemNo.Cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control8();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates the row around IDJournalItemNo and stores it in trIDJournalItemNo, so the whole
        /// row can be reached as one control. __control6 adds it directly to the template
        /// container, between literal markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrIDJournalItemNo() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trIDJournalItemNo = @__ctrl;
            // Points the row's TemplateControl at this user control, so path-based lookups for the
            // row resolve against this control's virtual path.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trIDJournalItemNo";
            this.__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// InfoDisplay for trIDUpdatedJournalItemNo, configured with the same value mode and style
        /// strings as IDJournalItemNo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private nusercontrols_npcommon_infodisplay_ascx __BuildControlIDUpdatedJournalItemNo() {
            nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            @__ctrl = new nusercontrols_npcommon_infodisplay_ascx();
            this.IDUpdatedJournalItemNo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "IDUpdatedJournalItemNo";
            @__ctrl.DisplayType = NUserControls_NPCommon_InfoDisplay.DisplayTypes.Value;
            @__ctrl.CaptionStyle = "width: 80px; padding: 5px;";
            @__ctrl.ValueStyle = "width: 100px; text-align: right; padding: 5px;";
            return @__ctrl;
        }
        
        /// <summary>
        /// td holding IDUpdatedJournalItemNo between two whitespace literals, the same pattern as
        /// __control8.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            nusercontrols_npcommon_infodisplay_ascx __ctrl1;
            __ctrl1 = this.__BuildControlIDUpdatedJournalItemNo();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single cell from __control10 to trIDUpdatedJournalItemNo's existing Cells
        /// collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control10();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates the second stand-alone row, stored in trIDUpdatedJournalItemNo. It also has this
        /// user control as its TemplateControl and is placed by __control6 right after
        /// trIDJournalItemNo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrIDUpdatedJournalItemNo() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trIDUpdatedJournalItemNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trIDUpdatedJournalItemNo";
            this.__BuildControl__control9(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the month code row. It shares the UIPOPKey "MonthCode" with
        /// rcmcVoucher, so the caption and the editor in that row carry the same key.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel2() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCLabel2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel2";
            @__ctrl.UIPOPKey = "MonthCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of the month code row, fixed at 150 px by an inline style. That width matches
        /// the one __control4 gives rcdgVoucherMaster's description cell style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.SetAttribute("style", "width: 150px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlRCLabel2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the month code selector, bound through DataField "AY_KODU". With AutoPostBack
        /// set, a change posts back at once. Because the control sits inside upVoucherEntry, whose
        /// ChildrenAsTriggers stays at its default of true, that postback is asynchronous, and
        /// Voucher_SelectedIndexChanged handles it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.RCMonthCode __BuildControlrcmcVoucher() {
            Dorlevel.WEB.UI.Common.RCMonthCode @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.RCMonthCode();
            this.rcmcVoucher = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.AutoPostBack = true;
            @__ctrl.ID = "rcmcVoucher";
            @__ctrl.DataField = "AY_KODU";
            @__ctrl.UIPOPKey = "MonthCode";
            // The subscription is made while the control is created, so the handler is in place
            // before any postback data is processed for it.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.Voucher_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of the month code row, holding rcmcVoucher between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            Dorlevel.WEB.UI.Common.RCMonthCode __ctrl1;
            __ctrl1 = this.__BuildControlrcmcVoucher();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell before the editor cell, which keeps the label in the left column;
        /// swapping the two calls would swap the columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control14();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control15();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Unnamed row for the month code. It gets no ID or field, so code reaches it through
        /// HtmlTableCustomerCard1.Rows at index 0, the position __control11 gives it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control13(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the voucher code row, keyed "MasterVoucherID" like rcceVoucherCode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbVoucherID() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbVoucherID = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbVoucherID";
            @__ctrl.UIPOPKey = "MasterVoucherID";
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the voucher code row, holding rclbVoucherID between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlrclbVoucherID();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the voucher code editor, 130 px wide and bound through DataField "MAS_FISNO".
        /// With AutoPostBack on, a changed value posts back and VoucherCode_ValueChange runs. That
        /// handler must match the WebDataInput ValueChangeHandler delegate, not the plain
        /// EventHandler used for rcmcVoucher.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDBCodeEdit __BuildControlrcceVoucherCode() {
            Dorlevel.WEB.UI.Editors.RCDBCodeEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDBCodeEdit();
            this.rcceVoucherCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcceVoucherCode";
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataField = "MAS_FISNO";
            @__ctrl.UIPOPKey = "MasterVoucherID";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(130D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValueChange += new Infragistics.WebUI.WebDataInput.ValueChangeHandler(this.VoucherCode_ValueChange);
            return @__ctrl;
        }
        
        /// <summary>
        /// Image button beside the voucher code editor; a click posts back and runs
        /// GetLastVoucherCode_Click. It gets its skin before the other properties, so those
        /// properties win over anything the skin supplies.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgbtnGetLastVoucherCode() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgbtnGetLastVoucherCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // A tab index of -1 takes the button out of the keyboard tab order, so tabbing away
            // from rcceVoucherCode skips it.
            @__ctrl.TabIndex = ((short)(-1));
            @__ctrl.ID = "imgbtnGetLastVoucherCode";
            // The leading ~ is resolved against the application root, so the image path does not
            // depend on the folder of the page that hosts this control.
            @__ctrl.ImageUrl = "~/NImages/NButtons/getSequential.gif";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.GetLastVoucherCode_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Nested ObjectPersistency user control, placed in the same cell as the voucher code
        /// editor. It is attached to the page before its DataSelectionType is set to DataObject.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private nusercontrols_npcommon_objectpersistency_ascx __BuildControlObjectPersistency() {
            nusercontrols_npcommon_objectpersistency_ascx @__ctrl;
            @__ctrl = new nusercontrols_npcommon_objectpersistency_ascx();
            this.ObjectPersistency = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ObjectPersistency";
            @__ctrl.DataSelectionType = DataSelectionTypes.DataObject;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the voucher code editor cell from four resource slices around three controls: the
        /// editor, the image button and ObjectPersistency. The slices run one after another:
        /// 0+367=367, 367+286=653, 653+372=1025 and 1025+322=1347, and __control6 continues at
        /// 1347. A slice read at a wrong offset or length would cut the markup in the wrong place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 367, true));
            Dorlevel.WEB.UI.Editors.RCDBCodeEdit __ctrl1;
            __ctrl1 = this.__BuildControlrcceVoucherCode();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(367, 286, true));
            System.Web.UI.WebControls.ImageButton __ctrl2;
            __ctrl2 = this.__BuildControlimgbtnGetLastVoucherCode();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(653, 372, true));
            nusercontrols_npcommon_objectpersistency_ascx __ctrl3;
            __ctrl3 = this.__BuildControlObjectPersistency();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1025, 322, true));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell, then the cell holding the editor, image button and
        /// ObjectPersistency.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control18();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control19();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Unnamed voucher code row, which __control11 places at Rows index 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control17(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the voucher type row, keyed "VoucherType" like rcrblVoucherTypes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbVoucherType() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbVoucherType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbVoucherType";
            @__ctrl.UIPOPKey = "VoucherType";
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the voucher type row, holding rclbVoucherType between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control22() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlrclbVoucherType();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// First radio option, value "M". The value, not the bracketed text, is what the list
        /// reports as its selected value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control25() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "M";
            @__ctrl.Text = "[Mahsup]";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second radio option, value "T".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control26() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "T";
            @__ctrl.Text = "[Tahsil]";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third radio option, value "E".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control27() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "E";
            @__ctrl.Text = "[Tediye]";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth radio option, value "A"; its display text holds non-ASCII characters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control28() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "A";
            @__ctrl.Text = "[Açılış]";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fifth radio option, value "K"; its display text also holds non-ASCII characters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control29() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "K";
            @__ctrl.Text = "[Kapanış]";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the five options to the list's existing Items in the order M, T, E, A, K. That
        /// order is both the on-screen order and the index order, so selecting "A" gives index 3
        /// and "K" gives index 4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control24(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control25();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control26();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.__BuildControl__control27();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.ListItem __ctrl4;
            __ctrl4 = this.__BuildControl__control28();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.ListItem __ctrl5;
            __ctrl5 = this.__BuildControl__control29();
            @__ctrl.Add(__ctrl5);
        }
        
        /// <summary>
        /// Radio list for the voucher type, bound through DataField "FISTIP" and keyed
        /// "VoucherType". Its items are added after the skin, ID and keys are set. No event handler
        /// is attached here, so the selection is read during some other postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCRadioButtonList __BuildControlrcrblVoucherTypes() {
            Dorlevel.WEB.UI.Editors.RCRadioButtonList @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCRadioButtonList();
            this.rcrblVoucherTypes = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcrblVoucherTypes";
            @__ctrl.DataField = "FISTIP";
            @__ctrl.UIPOPKey = "VoucherType";
            this.__BuildControl__control24(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the voucher type row, holding rcrblVoucherTypes between whitespace
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            Dorlevel.WEB.UI.Editors.RCRadioButtonList __ctrl1;
            __ctrl1 = this.__BuildControlrcrblVoucherTypes();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell, then the radio list cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control21(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control22();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control23();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Unnamed voucher type row, which __control11 places at Rows index 2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control21(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the voucher date row. Here it gets only its skin and ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbVoucherDate() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbVoucherDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbVoucherDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the date row, holding rclbVoucherDate between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control32() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlrclbVoucherDate();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Date chooser for the voucher date. It gets a skin and an ID, with no DataField, key or
        /// event set in this method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCDateChooser __BuildControlrcdcVoucherDate() {
            Dorlevel.WEB.UI.Editors.RCDateChooser @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCDateChooser();
            this.rcdcVoucherDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdcVoucherDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the date row, holding rcdcVoucherDate between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control33() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            Dorlevel.WEB.UI.Editors.RCDateChooser __ctrl1;
            __ctrl1 = this.__BuildControlrcdcVoucherDate();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the date caption cell, then the date chooser cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control31(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control32();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control33();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Unnamed date row, which __control11 places at Rows index 3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control30() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control31(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the journal item number row, keyed "JournalItemNo" like
        /// rcneJournalItemNo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbJournalItemNo() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbJournalItemNo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbJournalItemNo";
            @__ctrl.UIPOPKey = "JournalItemNo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the journal item number row, holding rclbJournalItemNo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control35() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlrclbJournalItemNo();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Numeric editor bound through DataField "RES_YEVM_NO" with Decimal set to 0. With Enabled
        /// false the user cannot edit it, so the number it shows is whatever server code puts
        /// there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneJournalItemNo() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneJournalItemNo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneJournalItemNo";
            @__ctrl.Enabled = false;
            @__ctrl.DataField = "RES_YEVM_NO";
            @__ctrl.Decimal = 0;
            @__ctrl.UIPOPKey = "JournalItemNo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the journal item number row, holding rcneJournalItemNo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control36() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl1;
            __ctrl1 = this.__BuildControlrcneJournalItemNo();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the journal item number caption cell, then its editor cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control34(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control35();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control36();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Named row stored in trJournalItemNo, so the whole row can be reached as one control.
        /// __control11 places it at Rows index 4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrJournalItemNo() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trJournalItemNo = @__ctrl;
            @__ctrl.ID = "trJournalItemNo";
            this.__BuildControl__control34(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the updated journal item number row, keyed "UpdatedJournalItemNo".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlrclbUpdatedJournalItemNo() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.rclbUpdatedJournalItemNo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rclbUpdatedJournalItemNo";
            @__ctrl.UIPOPKey = "UpdatedJournalItemNo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the updated journal item number row, holding rclbUpdatedJournalItemNo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control38() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlrclbUpdatedJournalItemNo();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Disabled numeric editor bound through DataField "IAS_RES_YEVM_NO" with Decimal set to 0,
        /// matching rcneJournalItemNo. The user cannot change it, so the number it shows is
        /// whatever server code puts there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCNumericEdit __BuildControlrcneUpdatedJournalItemNo() {
            Dorlevel.WEB.UI.Editors.RCNumericEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCNumericEdit();
            this.rcneUpdatedJournalItemNo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcneUpdatedJournalItemNo";
            @__ctrl.Enabled = false;
            @__ctrl.DataField = "IAS_RES_YEVM_NO";
            @__ctrl.Decimal = 0;
            @__ctrl.UIPOPKey = "UpdatedJournalItemNo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the updated journal item number row, holding rcneUpdatedJournalItemNo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control39() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            Dorlevel.WEB.UI.Editors.RCNumericEdit __ctrl1;
            __ctrl1 = this.__BuildControlrcneUpdatedJournalItemNo();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell, then the editor cell, for the updated journal item number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control37(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control38();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control39();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Named row stored in trUpdatedJournalItemNo. __control11 places it at Rows index 5,
        /// directly after trJournalItemNo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrUpdatedJournalItemNo() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trUpdatedJournalItemNo = @__ctrl;
            @__ctrl.ID = "trUpdatedJournalItemNo";
            this.__BuildControl__control37(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the first description row, keyed "Description1" like rcmleInvNameEng.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel14() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCLabel14 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel14";
            @__ctrl.UIPOPKey = "Description1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the first description row, holding RCLabel14.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control42() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlRCLabel14();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-line editor 300 px wide and 30 px high, keyed "Description1" and bound through
        /// DataField "MASACIK1". Width and height are set after the skin, so they take precedence
        /// over any skin size.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCMultiLineEdit __BuildControlrcmleInvNameEng() {
            Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCMultiLineEdit();
            this.rcmleInvNameEng = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcmleInvNameEng";
            @__ctrl.UIPOPKey = "Description1";
            @__ctrl.DataField = "MASACIK1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the first description row, holding rcmleInvNameEng.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control43() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            Dorlevel.WEB.UI.Editors.RCMultiLineEdit __ctrl1;
            __ctrl1 = this.__BuildControlrcmleInvNameEng();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the first description's caption cell, then its editor cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control41(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control42();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control43();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Unnamed first description row, which __control11 places at Rows index 6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control40() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control41(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the second description row, keyed "Description2" like
        /// RCMultiLineEdit1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.RCLabel __BuildControlRCLabel24() {
            Dorlevel.WEB.UI.RCLabel @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.RCLabel();
            this.RCLabel24 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCLabel24";
            @__ctrl.UIPOPKey = "Description2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the second description row, holding RCLabel24.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control46() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlRCLabel24();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Second multi-line editor, the same 300 by 30 px as rcmleInvNameEng, keyed "Description2"
        /// and bound through DataField "MASACIK2".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Editors.RCMultiLineEdit __BuildControlRCMultiLineEdit1() {
            Dorlevel.WEB.UI.Editors.RCMultiLineEdit @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Editors.RCMultiLineEdit();
            this.RCMultiLineEdit1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RCMultiLineEdit1";
            @__ctrl.UIPOPKey = "Description2";
            @__ctrl.DataField = "MASACIK2";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the second description row, holding RCMultiLineEdit1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control47() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            Dorlevel.WEB.UI.Editors.RCMultiLineEdit __ctrl1;
            __ctrl1 = this.__BuildControlRCMultiLineEdit1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the second description's caption cell, then its editor cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control45(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control46();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control47();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Unnamed second description row, which __control11 places at Rows index 7, the last row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control44() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control45(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the eight rows to the table's existing Rows collection in display order: month
        /// code, voucher code, type, date, trJournalItemNo, trUpdatedJournalItemNo, then the two
        /// descriptions. Their indexes run from 0 to 7 in that order, so inserting a row here
        /// shifts every index after it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control12();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control16();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            __ctrl3 = this.__BuildControl__control20();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl4;
            __ctrl4 = this.__BuildControl__control30();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl5;
            __ctrl5 = this.__BuildControltrJournalItemNo();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl6;
            __ctrl6 = this.__BuildControltrUpdatedJournalItemNo();
            @__ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl7;
            __ctrl7 = this.__BuildControl__control40();
            @__ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl8;
            __ctrl8 = this.__BuildControl__control44();
            @__ctrl.Add(__ctrl8);
        }
        
        /// <summary>
        /// Full-width table of the general editors, with 3 px cell spacing and no padding. It is
        /// stored in HtmlTableCustomerCard1, takes this user control as its TemplateControl, and is
        /// the last control added in __control6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControlHtmlTableCustomerCard1() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.HtmlTableCustomerCard1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HtmlTableCustomerCard1";
            @__ctrl.Width = "100%";
            @__ctrl.CellSpacing = 3;
            @__ctrl.CellPadding = 0;
            this.__BuildControl__control11(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for rcdgVoucherMaster's inner panel, which runs when that ContainerPanel
        /// instantiates its InnerTemplate. It places resource slices and plain literals around
        /// LastVoucherCode, LastVoucherDate, the two stand-alone rows and HtmlTableCustomerCard1.
        /// The resource offsets continue from __control19: 1347+661=2008, 2008+364=2372 and
        /// 2372+270=2642.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1347, 661, true));
            nusercontrols_npcommon_infodisplay_ascx __ctrl1;
            __ctrl1 = this.__BuildControlLastVoucherCode();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2008, 364, true));
            nusercontrols_npcommon_infodisplay_ascx __ctrl2;
            __ctrl2 = this.__BuildControlLastVoucherDate();
            @__parser.AddParsedSubObject(__ctrl2);
            // This plain literal closes a td and a tr, so it must stay between LastVoucherDate and
            // trIDJournalItemNo for the rows to come out in the right place in the markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                                "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            __ctrl3 = this.__BuildControltrIDJournalItemNo();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl4;
            __ctrl4 = this.__BuildControltrIDUpdatedJournalItemNo();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2372, 270, true));
            System.Web.UI.HtmlControls.HtmlTable __ctrl5;
            __ctrl5 = this.__BuildControlHtmlTableCustomerCard1();
            @__parser.AddParsedSubObject(__ctrl5);
            // Closing literal for the td, tr and table that wrap HtmlTableCustomerCard1.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            "));
        }
        
        /// <summary>
        /// Stores a template instead of building children now. The ContainerPanel calls __control6
        /// with its container when it instantiates InnerTemplate, so the fields set inside that
        /// method, such as rcmcVoucher, stay null until then.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control6);
        }
        
        /// <summary>
        /// Creates the master DGroup at 100% width and stores it in rcdgVoucherMaster. __control4
        /// and __control5 receive this group's own DescriptionCellStyle and InnerPanel objects and
        /// configure them in place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup __BuildControlrcdgVoucherMaster() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.rcdgVoucherMaster = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdgVoucherMaster";
            @__ctrl.GroupCaption = "[]";
            @__ctrl.ImageURL = "";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control4(@__ctrl.DescriptionCellStyle);
            this.__BuildControl__control5(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// First view of the viewer, stored in PVVoucherGeneral. Its children are the two hidden
        /// labels followed by rcdgVoucherMaster, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCPagePartView __BuildControlPVVoucherGeneral() {
            Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCPagePartView();
            this.PVVoucherGeneral = @__ctrl;
            @__ctrl.ID = "PVVoucherGeneral";
            @__ctrl.Caption = "[ Fiş Genel Bilgisi ]";
            // Puts this view in the "VoucherRegistration" validation group; PVVoucherDetail sets
            // no validation group.
            @__ctrl.ValidationGroup = "VoucherRegistration";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            Dorlevel.WEB.UI.RCLabel __ctrl1;
            __ctrl1 = this.__BuildControlrclbLastVoucherDate();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            Dorlevel.WEB.UI.RCLabel __ctrl2;
            __ctrl2 = this.__BuildControlrclbLastVoucherCode();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            Dorlevel.WEB.UI.Common.DGroup __ctrl3;
            __ctrl3 = this.__BuildControlrcdgVoucherMaster();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// InfoDisplay in the first cell of VIPanel's table, with the same value mode and style
        /// strings as LastVoucherCode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private nusercontrols_npcommon_infodisplay_ascx __BuildControlIDVoucherNo() {
            nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            @__ctrl = new nusercontrols_npcommon_infodisplay_ascx();
            this.IDVoucherNo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "IDVoucherNo";
            @__ctrl.DisplayType = NUserControls_NPCommon_InfoDisplay.DisplayTypes.Value;
            @__ctrl.CaptionStyle = "width: 80px; padding: 5px;";
            @__ctrl.ValueStyle = "width: 100px; text-align: right; padding: 5px;";
            return @__ctrl;
        }
        
        /// <summary>
        /// InfoDisplay in the second cell of VIPanel's table; its value style uses 3 px padding
        /// where the others use 5 px.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private nusercontrols_npcommon_infodisplay_ascx __BuildControlIDVoucherDate() {
            nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            @__ctrl = new nusercontrols_npcommon_infodisplay_ascx();
            this.IDVoucherDate = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "IDVoucherDate";
            @__ctrl.DisplayType = NUserControls_NPCommon_InfoDisplay.DisplayTypes.Value;
            @__ctrl.CaptionStyle = "width: 80px; padding: 5px;";
            @__ctrl.ValueStyle = "width: 100px; text-align: right; padding: 3px;";
            return @__ctrl;
        }
        
        /// <summary>
        /// InfoDisplay in the third cell of VIPanel's table, with the same styles as IDVoucherNo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private nusercontrols_npcommon_infodisplay_ascx __BuildControlIDVoucherType() {
            nusercontrols_npcommon_infodisplay_ascx @__ctrl;
            @__ctrl = new nusercontrols_npcommon_infodisplay_ascx();
            this.IDVoucherType = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "IDVoucherType";
            @__ctrl.DisplayType = NUserControls_NPCommon_InfoDisplay.DisplayTypes.Value;
            @__ctrl.CaptionStyle = "width: 80px; padding: 5px;";
            @__ctrl.ValueStyle = "width: 100px; text-align: right; padding: 5px;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel with 5 px padding holding a one-row, three-cell table that is plain literal
        /// markup. The three cells hold IDVoucherNo, IDVoucherDate and IDVoucherType. The cells are
        /// not server controls, so code reaches the displays, not the cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlVIPanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.VIPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "VIPanel";
            @__ctrl.Attributes.SetAttribute("Style", "padding: 5px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <table cellpadding=\"0\" cellspacing=\"2\">\r\n                                            <tr>\r\n                                                <td>\r\n                                                    "));
            nusercontrols_npcommon_infodisplay_ascx __ctrl1;
            __ctrl1 = this.__BuildControlIDVoucherNo();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    "));
            nusercontrols_npcommon_infodisplay_ascx __ctrl2;
            __ctrl2 = this.__BuildControlIDVoucherDate();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    "));
            nusercontrols_npcommon_infodisplay_ascx __ctrl3;
            __ctrl3 = this.__BuildControlIDVoucherType();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the voucher items user control, stores it in VI and attaches it to the page. It
        /// gets an ID but no other properties here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private nusercontrols_nptemelset_accounting_voucheritems_ascx __BuildControlVI() {
            nusercontrols_nptemelset_accounting_voucheritems_ascx @__ctrl;
            @__ctrl = new nusercontrols_nptemelset_accounting_voucheritems_ascx();
            this.VI = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "VI";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for rcdgVoucherDetail's inner panel, holding VI between whitespace
        /// literals. It runs when that panel instantiates its template, so VI stays null before
        /// then.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control49(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            nusercontrols_nptemelset_accounting_voucheritems_ascx __ctrl1;
            __ctrl1 = this.__BuildControlVI();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        }
        
        /// <summary>
        /// Assigns __control49 as the detail panel's InnerTemplate, the same deferred pattern as
        /// __control5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control48(Dorlevel.WEB.UI.Common.ContainerPanel @__ctrl) {
            @__ctrl.InnerTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control49);
        }
        
        /// <summary>
        /// Creates the detail DGroup at 100% width and stores it in rcdgVoucherDetail. Unlike
        /// rcdgVoucherMaster, its DescriptionCellStyle is left as it is.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Common.DGroup __BuildControlrcdgVoucherDetail() {
            Dorlevel.WEB.UI.Common.DGroup @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Common.DGroup();
            this.rcdgVoucherDetail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rcdgVoucherDetail";
            @__ctrl.GroupCaption = "[]";
            @__ctrl.ImageURL = "";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            this.__BuildControl__control48(@__ctrl.InnerPanel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second view of the viewer, stored in PVVoucherDetail. It shows VIPanel above
        /// rcdgVoucherDetail.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCPagePartView __BuildControlPVVoucherDetail() {
            Dorlevel.WEB.UI.Container.RCPagePartView @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCPagePartView();
            this.PVVoucherDetail = @__ctrl;
            @__ctrl.ID = "PVVoucherDetail";
            @__ctrl.Caption = "[ Fiş Detay ]";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Panel __ctrl1;
            __ctrl1 = this.__BuildControlVIPanel();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            Dorlevel.WEB.UI.Common.DGroup __ctrl2;
            __ctrl2 = this.__BuildControlrcdgVoucherDetail();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two views to the viewer's PagePartViews MultiView: PVVoucherGeneral first, then
        /// PVVoucherDetail. This order fixes the views at indexes 0 and 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.WebControls.MultiView @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            Dorlevel.WEB.UI.Container.RCPagePartView __ctrl1;
            __ctrl1 = this.__BuildControlPVVoucherGeneral();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            Dorlevel.WEB.UI.Container.RCPagePartView __ctrl2;
            __ctrl2 = this.__BuildControlPVVoucherDetail();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Creates the viewer and stores it in PagePartViewer. It starts on PVVoucherGeneral and
        /// shows its views through a 200 px panel of buttons. Because it is found by ID, the name
        /// in ActivePagePartViewID must match a view added by __control3; renaming that view means
        /// changing both places.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Dorlevel.WEB.UI.Container.RCPagePartViewer __BuildControlPagePartViewer() {
            Dorlevel.WEB.UI.Container.RCPagePartViewer @__ctrl;
            @__ctrl = new Dorlevel.WEB.UI.Container.RCPagePartViewer();
            this.PagePartViewer = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PagePartViewer";
            // Set before __control3 adds the views, so the viewer holds the ID as text rather than
            // a reference to a view object.
            @__ctrl.ActivePagePartViewID = "PVVoucherGeneral";
            @__ctrl.DisplayMode = Dorlevel.WEB.UI.Container.PagePartViewerDisplayMode.DisplayModeButton;
            @__ctrl.TabbedButtonsPanelWidth = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control3(@__ctrl.PagePartViews);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template body for upVoucherEntry: a padded div and a single-cell full-width
        /// table around PagePartViewer. Both are plain literal markup, so PagePartViewer is the one
        /// server control the template adds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div style=\"padding: 2px;\">\r\n            <table cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">\r\n                <tr>\r\n                    <td>\r\n                        "));
            Dorlevel.WEB.UI.Container.RCPagePartViewer __ctrl1;
            __ctrl1 = this.__BuildControlPagePartViewer();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </div>\r\n    "));
        }
        
        /// <summary>
        /// Creates the UpdatePanel and stores it in upVoucherEntry. Its content is a template, so
        /// PagePartViewer and everything below it are built when the panel instantiates
        /// ContentTemplate, not when this method runs. UpdateMode and ChildrenAsTriggers keep their
        /// defaults, so postbacks from its child controls are asynchronous and trigger a refresh of
        /// the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupVoucherEntry() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upVoucherEntry = @__ctrl;
            // Stores a builder for __control2. Assigning the template does not run it, so no child
            // controls exist yet when this line completes.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control2);
            @__ctrl.ID = "upVoucherEntry";
            return @__ctrl;
        }
        
        /// <summary>
        /// Root of the build. It adds LangBag and then upVoucherEntry to this control, each
        /// followed by a newline literal. These two are the only controls created right away;
        /// everything else is created through templates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(nusercontrols_nptemelset_accounting_voucherentry_ascx @__ctrl) {
            Dorlevel.WEB.UI.LanguageBagExtender __ctrl1;
            __ctrl1 = this.__BuildControlLangBag();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.UpdatePanel __ctrl2;
            __ctrl2 = this.__BuildControlupVoucherEntry();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs early in the control's life: first the base setup, then the resource pointer, then
        /// the tree. The resource slices are read when the templates run, which happens after this
        /// method, so the pointer is already set by the time CreateResourceBasedLiteralControl
        /// needs it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Takes the static resource the constructor cached, so every instance cuts its slices
            // from the same text without reading it again.
            base.SetStringResourcePointer(global::ASP.nusercontrols_nptemelset_accounting_voucherentry_ascx.__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
